using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject13 and GameObject14. It opens on the player's first entry with a
/// destination set and closes permanently on exit.
/// </summary>
public class trigger12 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {

        this.left1 = GameObject.Find("GameObject13");
        this.left2 = GameObject.Find("GameObject14"); 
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
    /// On exit it always sends closenow, then clears the flag so that later entries are ignored.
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
