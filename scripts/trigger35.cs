/*
 * Opens two arms when the player enters and closes them when the player leaves. The first exit
 * disarms further opening.
 */
using UnityEngine;

public class trigger35 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject25");
        this.arm2 = GameObject.Find("GameObject26");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Requires the object named ThirdPersonController, WholePosScript.end other than "NULL", and
    /// flag not 0.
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
