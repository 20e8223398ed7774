using UnityEngine;

/// <summary>
/// Gate zone for arms GameObject29 and GameObject30. It opens only while flag is nonzero and
/// WholePosScript.end is not "NULL".
/// </summary>
public class trigger42 : MonoBehaviour {
    GameObject left1;
    GameObject left2;
	// Use this for initialization
    public int flag = 1;
	void Start () {
        this.left1 = GameObject.Find("GameObject29");
        this.left2 = GameObject.Find("GameObject30");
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
            // Setting flag to 0 makes the close on exit final.
            flag = 0;
        }

    }
}
