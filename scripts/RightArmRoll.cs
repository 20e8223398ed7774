/*
 * Reapplies a -44° Z roll after run, or a half turn about Y after closenow, on every frame.
 */
using UnityEngine;

public class RightArmRoll : MonoBehaviour {
    public int staa;
    public int close;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // The flags are public ints, so an inspector edit selects a pose in the same way as the
        // methods.
        if (staa == 1)
        {
            this.transform.rotation = Quaternion.Euler(0,0,-44);
        }
        if (close == 1)
        {
            this.transform.rotation = Quaternion.Euler(0, 180, 0);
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
