using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject9 and GameObject10. It sends run on the first qualifying entry and
/// closenow on the player's exit.
/// </summary>
public class trigger20 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject9");
        this.left2 = GameObject.Find("GameObject10");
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
            // Once set to 0, flag keeps every later entry from reopening this pair of arms.
            flag = 0;
        }

    }
}
