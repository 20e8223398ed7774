/*
 * Rewrites this object's world rotation every frame from two flags that run and closenow set as an
 * exclusive pair.
 */
using UnityEngine;

public class LeftArmPitch : MonoBehaviour {
    public int staa;
    public int close;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (staa == 1)
        {
            this.transform.rotation = Quaternion.Euler(-44, 0, 0);
        }
        // The closed pose is a 90° turn about Y. It is applied after the -44° X pose, so it wins
        // if both flags are 1.
        if (close == 1)
        {
            this.transform.rotation = Quaternion.Euler(0, 90, 0);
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
