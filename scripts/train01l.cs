using UnityEngine;

/// <summary>
/// Train 01 left door follows the same shared flags as the platform doors.
/// </summary>
public class train01l : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (WholePosScript.open == 1 & WholePosScript.close == 0) 
        { transform.Translate(Vector3.back*Time.deltaTime*0.4f); }
        if(WholePosScript.open == 0 & WholePosScript.close == 1) 
        { transform.Translate(Vector3.forward * Time.deltaTime * 0.4f); }
        
	}
}
