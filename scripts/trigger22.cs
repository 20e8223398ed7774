using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject5 and GameObject6. It opens on the first entry with a destination
/// set and closes on exit, after which it stays closed.
/// </summary>
public class trigger22 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject5");
        this.left2 = GameObject.Find("GameObject6");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter(Collider other)
    { if (other.name == "ThirdPersonController" && WholePosScript.end != "NULL" && flag != 0)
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
            // With flag at 0, the entry check fails from now on regardless of the destination.
            flag = 0;
        }

    }
}
