using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject3 and GameObject4. Only the player's first qualifying entry opens
/// it, and every exit closes it.
/// </summary>
public class trigger23 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject3");
        this.left2 = GameObject.Find("GameObject4");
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
            // Later entries are blocked because the entry condition requires a nonzero flag.
            flag = 0;
        }

    }
}
