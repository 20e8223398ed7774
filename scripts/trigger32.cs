/*
 * Sends run to two named arms when the player enters while flag is 1, and closenow when the player
 * leaves.
 */
using UnityEngine;

public class trigger32 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject19");
        this.arm2 = GameObject.Find("GameObject20");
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
            // After this, re-entering sends nothing, because the entry test requires a nonzero
            // flag.
            flag = 0;
        }

    }
}
