using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject31 and GameObject32. It opens on the first qualifying entry, and
/// every player exit closes it.
/// </summary>
public class trigger43 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject31");
        this.left2 = GameObject.Find("GameObject32");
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
            // After the first exit, re-entering does not reopen the arms.
            flag = 0;
        }

    }
}
