/*
 * Left leaf of the first platform door, sliding as the open and close flags in WholePosScript
 * direct.
 */
using UnityEngine;

public class pfdoorL : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open == 1 & WholePosScript.close == 0) 
        { transform.Translate(Vector3.back*Time.deltaTime*0.4f); }
        if(WholePosScript.open == 0 & WholePosScript.close == 1) 
        { transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        
        // This class never clears L01, so the leaf is pinned to its closed position every frame
        // until train01move sets L01 back to 0.
        if (WholePosScript.L01==1)
        {
            transform.position = new Vector3(-24.839f, 52.64217f, -93.09382f);
        }
	}
}
