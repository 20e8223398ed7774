/*
 * Every frame, forces a 44° tilt about Z after run, or the identity rotation after closenow.
 */
using UnityEngine;

public class RightArmTilt : MonoBehaviour {
    public int staa;
    public int close;
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (staa == 1)
        {
            this.transform.rotation = Quaternion.Euler(0,0,44);
        }
        // The closed pose zeroes all angles, discarding the 44° tilt.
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
