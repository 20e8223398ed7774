/*
 * Left leaf on the second train, moving with open02 and close02 in the same way PFdoorL02 does.
 */
using UnityEngine;

public class train02L : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open02 == 1 & WholePosScript.close02 == 0) 
        { transform.Translate(Vector3.back*Time.deltaTime*0.4f); }
        if(WholePosScript.open02 == 0 & WholePosScript.close02 == 1) 
        { transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        // L02 is not cleared here, so the leaf is held at this spot every frame until train02move
        // clears L02 at the next arrival.
        if (WholePosScript.L02 == 1)
        {
            transform.position = new Vector3(20.11347f, 52.70617f, -28.92092f);
        }
	}
}
