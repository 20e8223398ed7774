using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject7 and GameObject8. Opening requires the player's name, a
/// destination other than "NULL", and a nonzero flag.
/// </summary>
public class trigger21 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject7");
        this.left2 = GameObject.Find("GameObject8");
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
            // Clearing flag makes the exit permanent: the player re-entering leaves the arms
            // closed.
            flag = 0;
        }

    }
}
