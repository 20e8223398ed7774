using UnityEngine;

/// <summary>
/// Drives this object along a route while the "check" object's pengzhuangti4 flag PlayerContact
/// equals 1, clearing the flag near the start and at the end.
/// </summary>
public class ForwardMover : MonoBehaviour {

    public GameObject CheckObject;
    float horizontalSpeed = 0.75f;
    float verticalSpeed = 0.3165f;

	// Use this for initialization
	void Start () {
        CheckObject = GameObject.Find("check");
	}
	
	// Update is called once per frame
	void Update () {

	}
	void FixedUpdate()
	{

		// Below z 2.538 the flag is cleared every step, so the route only runs once the object is
		// past that point.
		if (transform.position.z <2.538) {
            CheckObject.GetComponent<pengzhuangti4>().PlayerContact = 0;
		}
		if (CheckObject.GetComponent<pengzhuangti4>().PlayerContact == 1) {
			if (transform.position.z < 3.34) {
				transform.Translate (Vector3.forward * Time.fixedDeltaTime*horizontalSpeed);
			} 
			// Climbing and forward moves combine while below height 70.175.
			if(transform.position.y< 70.175)
			{
				if(transform.position.z>= 3.34)
				{
					transform.Translate (Vector3.up * Time.fixedDeltaTime*verticalSpeed);
					transform.Translate (Vector3.forward * Time.fixedDeltaTime*horizontalSpeed);
				}
			}
			if (transform.position.y >= 70.175) {
				if (transform.position.z < 24.909) {
					transform.Translate (Vector3.forward * Time.fixedDeltaTime*horizontalSpeed);
				}
			}
			// At the upper level past z 24.909 the flag is cleared, stopping further movement.
			if (transform.position.y >= 70.175) {
				if (transform.position.z >= 24.909) {
                    CheckObject.GetComponent<pengzhuangti4>().PlayerContact = 0;
				}
			}
		}
	}

}
