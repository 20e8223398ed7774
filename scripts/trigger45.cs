using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject35 and GameObject36. It opens on the first qualifying player entry
/// and closes on exit.
/// </summary>
public class trigger45 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject35");
        this.left2 = GameObject.Find("GameObject36");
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
            // With flag at 0, the entry condition never passes again.
            flag = 0;
        }

    }
}
