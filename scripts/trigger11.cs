using UnityEngine;

/// <summary>
/// Same gate logic as trigger, bound to arms GameObject11 and GameObject12. The gates open only on
/// first entry, and only while WholePosScript.end is not the "NULL" string.
/// </summary>
public class trigger11 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject11");
        this.left2 = GameObject.Find("GameObject12");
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

    /// <summary>
    /// Closing happens on every player exit, whatever the flag says. Setting flag to 0 blocks any
    /// later reopening by this zone.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.name == "ThirdPersonController")
        {
            left1.SendMessage("closenow");
            left2.SendMessage("closenow");
            flag = 0;
        }

    }
}
