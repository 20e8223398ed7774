/*
 * Entry by the player sends run to GameObject3 and GameObject4; exit sends closenow and zeroes
 * flag.
 */
using UnityEngine;

public class trigger23 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject3");
        this.arm2 = GameObject.Find("GameObject4");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// If WholePosScript.end holds "NULL" at entry, nothing opens, yet the exit still closes and
    /// disarms.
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
