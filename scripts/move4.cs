/*
 * Loops like move2 but climbs instead. It goes forward to z 2.586, up and forward until y 71.407,
 * then forward until z 27.378, and then resets to its start.
 */
using UnityEngine;

public class move4 : MonoBehaviour {
    float horizontalSpeed =0.75f;
    float verticalSpeed =0.3165f;
    	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void FixedUpdate()
    { if(transform.position.z<2.586)
        transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed,Space.World);
    if(transform.position.y<71.407)
    {
    if (transform.position.z >= 2.586)
        { transform.Translate(Vector3.up * Time.fixedDeltaTime * verticalSpeed,Space.World);
        transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed,Space.World);
    }
    }
    if (transform.position.y >= 71.407)
        {   transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed,Space.World);
        if (transform.position.z >= 27.378)
            {
            // The reset lands below z 2.586 and below y 71.407, so the cycle starts again with the
            // flat run.
            transform.position = new Vector3(22.425f, 61.204f, 2.186f);
    }
    }
    }
}
