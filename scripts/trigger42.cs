/*
 * Opens the GameObject29 and GameObject30 arms on a qualifying player entry, once. Exit closes
 * them and zeroes flag.
 */
using UnityEngine;

public class trigger42 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject29");
        this.arm2 = GameObject.Find("GameObject30");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    {
        // Flag starts at 1, so the first entry can open the arms if WholePosScript.end is not
        // "NULL".
        if (other.name == "ThirdPersonController" && WholePosScript.end != "NULL" && flag != 0)
        {
            arm1.SendMessage("run");
            arm2.SendMessage("run");
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.name == "ThirdPersonController")
        {
            arm1.SendMessage("closenow");
            arm2.SendMessage("closenow");
            flag = 0;
        }

    }
}
