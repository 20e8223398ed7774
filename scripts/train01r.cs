/*
 * Right leaf on the first train, with its own copy of the hold timer. It writes open and close the
 * same way pfdoorR does, but leaves the final snap and L01 to pfdoorR.
 */
using UnityEngine;

public class train01r : MonoBehaviour {

    public int opened = 0;
    public float doortime = 300;
	// Use this for initialization
	void Start () {

        
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open == 1 & WholePosScript.close == 0)	{	transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        // Whichever of this leaf and pfdoorR first reaches z -91.46017 clears open, which stops
        // every leaf keyed to that flag.
        if (transform.position.z >= -91.46017 & WholePosScript.open == 1)
            {
            opened = 1;
                    { if (opened == 1) { WholePosScript.open = 0; } }
        }
        if (opened == 1) { doortime--; }
        if (doortime <= 0) { WholePosScript.close = 1; doortime = 300; opened = 0; }
    if (WholePosScript.open == 0 & WholePosScript.close == 1) { transform.Translate(Vector3.back * Time.deltaTime * 0.4f); }
    // Reaching z -92.24 while closing clears close, which ends the closing slide for all leaves
    // that read it.
    if (transform.position.z <= -92.24 & WholePosScript.open == 0 & WholePosScript.close == 1)
        {
            WholePosScript.close = 0;
        }
	}
}
