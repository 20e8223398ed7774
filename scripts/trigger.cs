/*
 * Drives two arm objects looked up by name in Start. The player entering sends run to both, and
 * leaving sends closenow and sets flag to 0.
 */
using UnityEngine;

public class trigger : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject");
        this.arm2 = GameObject.Find("GameObject1");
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
            // Nothing here restores flag, so entries after the first exit no longer send run.
            flag = 0;
        }

    }
}
