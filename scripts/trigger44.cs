using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject33 and GameObject34. Only the player's first entry with a
/// destination set opens it.
/// </summary>
public class trigger44 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject33");
        this.left2 = GameObject.Find("GameObject34");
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
            // The flag is cleared so that this zone's gate stays closed afterwards.
            flag = 0;
        }

    }
}
