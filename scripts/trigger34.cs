using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject23 and GameObject24. It requires the player's name, a destination
/// set, and a nonzero flag before opening.
/// </summary>
public class trigger34 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject23");
        this.left2 = GameObject.Find("GameObject24");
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
            // Clearing the flag means only the first visit can open these arms.
            flag = 0;
        }

    }
}
