/*
 * Every frame, holds the object at a 44° Z roll or at a half turn about Y, chosen by flags that
 * run and closenow set.
 */
using UnityEngine;

public class LeftArmRoll : MonoBehaviour {
    public int staa;
    public int close;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // With both flags 0, as at start, Update leaves the rotation untouched.
        if (staa == 1)
        {
            this.transform.rotation = Quaternion.Euler(0,0,44);
        }
        if (close == 1)
        {
            this.transform.rotation = Quaternion.Euler(0,180, 0);
        }
	}

    public void run()
    {
        staa = 1;
        close = 0;
    }

    public void closenow()
    {
        staa = 0;
        close = 1;
    }
}
