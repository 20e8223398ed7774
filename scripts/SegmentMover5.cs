/*
 * Runs the mirror of SegmentMover4's path for the check5 trigger. While the flag is 1, it moves
 * back along z to 26.578, then down and back until y 61.204, then back to z 1.848. The flag is
 * cleared above z 27.763 and again at or below z 1.892.
 */
using UnityEngine;

public class SegmentMover5: MonoBehaviour {
    public GameObject CheckObject;
    float horizontalSpeed =0.75f;
    float verticalSpeed =0.3165f;
    	// Use this for initialization
	void Start () {

        CheckObject = GameObject.Find("check5");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void FixedUpdate()
    {

        if (transform.position.z > 27.763)
        {
            // The object found as check5 is read through pengzhuangti4, so that object must carry
            // that component or this call fails.
            CheckObject.GetComponent<pengzhuangti4>().PlayerContact = 0;
        }
        if (CheckObject.GetComponent<pengzhuangti4>().PlayerContact == 1)
        {
            if (transform.position.z > 26.578)
            {
                transform.Translate(Vector3.back * Time.fixedDeltaTime * horizontalSpeed, Space.World);

            }
            // The descent uses the same slope as SegmentMover4's climb: 0.3165 down for every 0.75
            // back.
            if (transform.position.y > 61.204)
            {
                if (transform.position.z <= 26.578)
                { transform.Translate(Vector3.down * Time.fixedDeltaTime * verticalSpeed, Space.World);
                transform.Translate(Vector3.back * Time.fixedDeltaTime * horizontalSpeed, Space.World);
            }
            
            }
            if (transform.position.y <= 61.204)
            {
                if (transform.position.z > 1.848)
                {
                    transform.Translate(Vector3.back * Time.fixedDeltaTime * horizontalSpeed, Space.World);
                }
            }
            // This threshold is 0.044 above the 1.848 stop used by the flat stretch, so the flag
            // usually clears before that stop is reached.
            if (transform.position.z <= 1.892)
            {
                CheckObject.GetComponent<pengzhuangti4>().PlayerContact = 0;
            }
        }

    }
}
