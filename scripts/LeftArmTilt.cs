/*
 * Rewrites the world rotation each frame: -44° about Z after run, and the identity rotation after
 * closenow.
 */
using UnityEngine;

public class LeftArmTilt : MonoBehaviour {
    public int staa;
    public int close;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (staa == 1)
        {
            this.transform.rotation = Quaternion.Euler(0, 0, -44);
        }
        // Tested second, so this write wins if both flags are 1 at once.
        if (close == 1)
        {
            this.transform.rotation = Quaternion.Euler(0, 0, 0);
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
