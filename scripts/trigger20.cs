/*
 * Opens GameObject9 and GameObject10 when the player enters, provided flag is still 1. Leaving
 * closes them and disarms the trigger.
 */
using UnityEngine;

public class trigger20 : MonoBehaviour {
    GameObject arm1;
    GameObject arm2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.arm1 = GameObject.Find("GameObject9");
        this.arm2 = GameObject.Find("GameObject10");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.name == "ThirdPersonController" && WholePosScript.end != "NULL" && flag != 0)
        {
            // With the default SendMessage options, an error is logged if no component on the
            // target defines run.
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
