/*
 * Drives GameObject23 and GameObject24: run on the player's entry while flag is set, and closenow
 * plus disarming on exit.
 */
using UnityEngine;

public class trigger34 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject23");
        this.arm2 = GameObject.Find("GameObject24");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    {
        // The arms are cached in Start, so Start must have run before any trigger event for arm1
        // and arm2 to be set.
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
