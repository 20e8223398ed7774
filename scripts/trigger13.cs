using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject15 and GameObject16. Only the collider named
/// "ThirdPersonController" opens or closes it.
/// </summary>
public class trigger13 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject15");
        this.left2 = GameObject.Find("GameObject16");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    { 
        if (other.name == "ThirdPersonController" && WholePosScript.end != "NULL" && flag != 0)
        {
            left1.SendMessage("run");
            left2.SendMessage("run");
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.name == "ThirdPersonController")
        {
            left1.SendMessage("closenow");
            left2.SendMessage("closenow");
            // After this, flag stays 0 for the object's lifetime, so the gate cannot reopen
            // without resetting it.
            flag = 0;
        }

    }
}
