/*
 * Each frame, forces a 44° pitch about X after run, or a 90° turn about Y after closenow.
 */
using UnityEngine;

public class RightArmPitch: MonoBehaviour {
    public int staa;
    public int close;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (staa == 1)
        {
            this.transform.rotation = Quaternion.Euler(44, 0, 0);
        }
        if (close == 1)
        {
            this.transform.rotation = Quaternion.Euler(0, 90, 0);
        }
	}

    /// <summary>
    /// Clearing close together with setting staa keeps the flags exclusive, so the open pose is not
    /// overwritten in the same frame.
    /// </summary>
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
