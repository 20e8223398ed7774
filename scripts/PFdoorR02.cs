/*
 * Right door leaf that also runs the open, hold and close cycle for the second platform door
 * through WholePosScript flags.
 */
using UnityEngine;

public class PFdoorR02 : MonoBehaviour {

    public int k = 0;
    public float doortime= 300;
	// Use this for initialization
	void Start () {

        
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open02 == 1 & WholePosScript.close02 == 0)	{	transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        // At z -30.4 the door counts as fully open: k starts the hold countdown, and clearing
        // open02 stops both leaves.
        if (transform.position.z <= -30.4 & WholePosScript.open02 == 1)
            {
            k = 1;
                    { if (k == 1) { WholePosScript.open02 = 0; } }
        }
        if (k == 1) { doortime--; }
        // After 300 Update calls the hold ends and close02 starts the closing slide.
        if (doortime <= 0) {WholePosScript.close02 = 1; doortime = 300; k = 0; }
        if (WholePosScript.open02 == 0 & WholePosScript.close02 == 1) { transform.Translate(Vector3.back * Time.deltaTime * 0.4f); }
        // Reaching z -29.79 while closing snaps the leaf shut, clears close02 and raises L02 so
        // the left leaf snaps too.
        if (transform.position.z >= -29.79 & WholePosScript.open02 == 0 & WholePosScript.close02 == 1)
        { transform.position =new Vector3(19.98f,52.629f,-29.77618f);
            WholePosScript.L02 = 1;
            WholePosScript.close02 = 0;

        }
	}
}
