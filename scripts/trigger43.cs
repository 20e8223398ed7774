/*
 * The player's entry sends run to GameObject31 and GameObject32, and leaving sends closenow and
 * disarms the trigger.
 */
using UnityEngine;

public class trigger43 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject31");
        this.arm2 = GameObject.Find("GameObject32");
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
            // Because flag stays 0, a second pass by the player triggers only closenow.
            flag = 0;
        }

    }
}
