/*
 * While the check4 trigger reports player contact, carries this segment forward to z 2.586, then
 * up and forward until y 71.407, then forward to z 27.009. Every move is in world space and scaled
 * by the fixed step.
 */
using UnityEngine;

public class SegmentMover4: MonoBehaviour {
    public GameObject CheckObject;
    float horizontalSpeed =0.75f;
    float verticalSpeed =0.3165f;
    	// Use this for initialization
	void Start () {

        CheckObject = GameObject.Find("check4");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void FixedUpdate()
    {

        // Below z 1.775 the contact flag is cleared on every step, before it is checked.
        if (transform.position.z < 1.775)
        {
            CheckObject.GetComponent<pengzhuangti4>().PlayerContact = 0;
        }
        if (CheckObject.GetComponent<pengzhuangti4>().PlayerContact == 1)
        {
            if (transform.position.z < 2.586)
            {
                transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed, Space.World);

            }
            // During the climb each step adds 0.3165 up for every 0.75 forward, a rise of about
            // 0.42 per unit of run.
            if (transform.position.y < 71.407)
            {
                if (transform.position.z >= 2.586)
                {
                    transform.Translate(Vector3.up * Time.fixedDeltaTime * verticalSpeed, Space.World);
                    transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed, Space.World);
                }

            }
            if (transform.position.y >= 71.407)
            {
                if (transform.position.z < 27.009)
                {
                    transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed, Space.World);
                    // The flag is cleared only on the step that carries z across 27.009. If z is
                    // already at or past that value, nothing moves and the flag stays set.
                    if (transform.position.y >= 71.407)
                    { if (transform.position.z >= 27.009) { CheckObject.GetComponent<pengzhuangti4>().PlayerContact = 0; } }
                }
            }
        }
    }
        
    
}
