using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject27 and GameObject28. The player's first entry with a destination
/// set opens it, and exit closes it.
/// </summary>
public class trigger41 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject27");
        this.left2 = GameObject.Find("GameObject28");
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
            // A zero flag blocks all later openings from this zone.
            flag = 0;
        }

    }
}
