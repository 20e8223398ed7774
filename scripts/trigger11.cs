/*
 * Sends run to GameObject11 and GameObject12 when the object named ThirdPersonController enters,
 * and sends closenow when it leaves.
 */
using UnityEngine;

public class trigger11 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject11");
        this.arm2 = GameObject.Find("GameObject12");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Runs only while WholePosScript.end is not the text "NULL" and flag is nonzero; any other
    /// collider is ignored.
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
