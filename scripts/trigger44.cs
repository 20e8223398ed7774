/*
 * Opens GameObject33 and GameObject34 on the player's first qualifying entry and closes them on
 * each exit.
 */
using UnityEngine;

public class trigger44 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        // Find runs once, here; arms renamed or activated later are not picked up.
        this.arm1 = GameObject.Find("GameObject33");
        this.arm2 = GameObject.Find("GameObject34");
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
