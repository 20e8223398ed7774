/*
 * Moves this segment along a path only after the player has entered the check2 trigger. It goes
 * forward along z, then down and forward until y reaches 55.514, then forward again. Once it
 * passes z -18.625 it clears the trigger's contact flag, which stops it. Every move is in world
 * space and scaled by fixedDeltaTime.
 */
using UnityEngine;

public class SegmentMover2: MonoBehaviour {
    public GameObject CheckObject;
    float horizontalSpeed = 0.55f;
    float verticalSpeed = 0.3165f;
	// Use this for initialization
	void Start () {

        CheckObject = GameObject.Find("check2");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void FixedUpdate()
    {
      
        // Any position below z -28.957 clears the contact flag before that flag is read below.
        if (transform.position.z < -28.957)
        {
            CheckObject.GetComponent<pengzhuangti2>().PlayerContact = 0;
        }
        if (CheckObject.GetComponent<pengzhuangti2>().PlayerContact == 1)
        { 
            if (transform.position.z <=-28.204)
            {
            transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed, Space.World);


        }
        // The descent runs only past z -28.204 and above y 55.514. Each step there moves 0.3165
        // down for every 0.55 forward.
        if (transform.position.y > 55.514)
        {
            if (transform.position.z > -28.204)
            {
                transform.Translate(Vector3.down * Time.fixedDeltaTime * verticalSpeed, Space.World);
                transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed, Space.World);

            }
        }
        if (transform.position.y <= 55.514)
        {
            transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed, Space.World);
            
        }
        // This clear is what ends a run, because every move above sits inside the contact check.
        if (transform.position.z > -18.625)
        {
            CheckObject.GetComponent<pengzhuangti2>().PlayerContact = 0;
        }
    }
}
}
