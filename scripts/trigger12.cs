/*
 * Opens the pair GameObject13 and GameObject14 on the player's first entry and closes them on
 * exit, which also clears flag.
 */
using UnityEngine;

public class trigger12 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {

        // Find matches active objects only. If either name is absent, the SendMessage calls later
        // throw on a null reference.
        this.arm1 = GameObject.Find("GameObject13");
        this.arm2 = GameObject.Find("GameObject14"); 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    { if (other.name == "ThirdPersonController" && WholePosScript.end != "NULL" && flag != 0)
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
