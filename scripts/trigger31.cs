/*
 * Opens GameObject17 and GameObject18 on the player's entry, once only. Each exit sends closenow
 * and sets flag to 0.
 */
using UnityEngine;

public class trigger31 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject17");
        this.arm2 = GameObject.Find("GameObject18");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Only the object named ThirdPersonController counts; the name must match exactly.
    /// </summary>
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
