/*
 * Sends run to two arms on the player's entry and closenow on exit. Zeroing flag on exit makes
 * opening a one-time event.
 */
using UnityEngine;

public class trigger13 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject15");
        this.arm2 = GameObject.Find("GameObject16");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    { 
        if (other.name == "ThirdPersonController" && WholePosScript.end != "NULL" && flag != 0)
        {
            arm1.SendMessage("run");
            arm2.SendMessage("run");
        }
    }

    /// <summary>
    /// Exit checks neither flag nor WholePosScript.end, so closenow is sent on every exit, even if
    /// run never was.
    /// </summary>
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
