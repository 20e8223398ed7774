/*
 * Right leaf on the second train. It opens until z -30.4, holds for 300 Update calls, closes, and
 * then snaps shut and raises L02.
 */
using UnityEngine;

public class train02R : MonoBehaviour {

    public int opened = 0;
    public float doortime = 300;
	// Use this for initialization
	void Start () {

        
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open02 == 1 & WholePosScript.close02 == 0)	{	transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        // As in PFdoorR02, crossing z -30.4 starts the hold and clears open02.
        if (transform.position.z <= -30.4 & WholePosScript.open02 == 1)
            {
            opened = 1;
                    { if (opened == 1) { WholePosScript.open02 = 0; } }
        }
        if (opened == 1) { doortime--; }
        if (doortime <= 0) { WholePosScript.close02 = 1; doortime = 300; opened = 0; }
        if (WholePosScript.open02 == 0 & WholePosScript.close02 == 1) { transform.Translate(Vector3.back * Time.deltaTime * 0.4f); }
        // Closing ends at z -29.76, a little before PFdoorR02's -29.79. Whichever leaf gets there
        // first clears close02 and stops both.
        if (transform.position.z >= -29.76 & WholePosScript.open02 == 0 & WholePosScript.close02 == 1)
        { WholePosScript.close02 = 0; transform.position =new Vector3(20.11347f, 52.70617f, -29.75284f);
            WholePosScript.L02 = 1; print(1); }
	}
}
