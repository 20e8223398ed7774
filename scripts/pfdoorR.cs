/*
 * Right leaf of the first platform door. It runs the hold timer and the closing for that door
 * using open, close and L01.
 */
using UnityEngine;

public class pfdoorR : MonoBehaviour {
    public int opened = 0;
    public float doortime= 300;
	// Use this for initialization
	void Start () {

        
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open == 1 & WholePosScript.close == 0)	{	transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        // At z -91.46017 the door counts as open: opened starts a hold of 300 Update calls, and
        // clearing open stops every leaf that uses that flag.
        if (transform.position.z >= -91.46017 & WholePosScript.open == 1)
            {
            opened = 1;
                    { if (opened == 1) { WholePosScript.open = 0; } }
        }
        if (opened == 1) { doortime--; }
    if (doortime <= 0) {WholePosScript.close = 1; doortime = 300; opened = 0; }
    if (WholePosScript.open == 0 & WholePosScript.close == 1) { transform.Translate(Vector3.back * Time.deltaTime * 0.4f); }
    // Closing ends at z -92.24. There the leaf snaps to -92.22382, close is cleared, and L01 pins
    // the left leaf shut.
    if (transform.position.z <= -92.24 & WholePosScript.open == 0 & WholePosScript.close == 1)
        {
            WholePosScript.close = 0;
            transform.position = new Vector3(-24.839f, 52.64217f, -92.22382f);
            WholePosScript.L01 = 1;
            
        }
	}
}
