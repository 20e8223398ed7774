/*
 * Opens the arms GameObject5 and GameObject6 as the player enters and closes them on exit. After
 * that exit, flag stays 0.
 */
using UnityEngine;

public class trigger22 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject5");
        this.arm2 = GameObject.Find("GameObject6");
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
            // Flag is public, so only an inspector change or another script can re-arm this
            // trigger.
            flag = 0;
        }

    }
}
