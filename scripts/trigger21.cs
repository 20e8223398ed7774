/*
 * Sends run to GameObject7 and GameObject8 on the player's first qualifying entry, and closenow
 * whenever the player leaves.
 */
using UnityEngine;

public class trigger21 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject7");
        this.arm2 = GameObject.Find("GameObject8");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// The three tests must all pass: the collider name, WholePosScript.end not equal to "NULL",
    /// and a nonzero flag.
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
