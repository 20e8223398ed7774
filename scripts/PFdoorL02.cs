/*
 * Slides a left door leaf along its local back axis while open02 is 1 and close02 is 0, and along
 * forward when the flags are reversed. All of its state comes from WholePosScript.
 */
using UnityEngine;

public class PFdoorL02 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
		if (WholePosScript.open02== 1 & WholePosScript.close02 == 0)
        { transform.Translate(Vector3.back*Time.deltaTime*0.4f); }
        if(WholePosScript.open02 == 0 & WholePosScript.close02 == 1)
        { transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        // L02 is raised when a closing finishes; this snaps the leaf to its shut position once and
        // then clears the flag.
        if (WholePosScript.L02 == 1)
        {
            transform.position = new Vector3(19.98f, 52.629f, -28.90619f);
            WholePosScript.L02 = 0;
        }
    }
}
