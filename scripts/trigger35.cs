using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject25 and GameObject26. It opens on the first qualifying entry and
/// closes permanently on the player's exit.
/// </summary>
public class trigger35 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject25");
        this.left2 = GameObject.Find("GameObject26");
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
            // From here on, the entry check fails, so the arms stay closed.
            flag = 0;
        }

    }
}
