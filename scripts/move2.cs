/*
 * Loops this object along a path with no trigger. It goes forward to z -28.204, then down and
 * forward to y 55.514, then forward until past z -18.544, where it is put back at its start and
 * the loop repeats.
 */
using UnityEngine;

public class move2 : MonoBehaviour {
    float horizontalSpeed = 0.55f;
    float verticalSpeed = 0.3165f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void FixedUpdate()
    {
        if (transform.position.z <= -28.204)
        {  transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed,Space.World);

            
        }
        if(transform.position.y > 55.514)
        {
            // Above y 55.514, the descent begins only once z is past -28.204, moving 0.3165 down
            // for every 0.55 forward.
            if (transform.position.z > -28.204)
                {    transform.Translate(Vector3.down * Time.fixedDeltaTime * verticalSpeed,Space.World);
                transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed,Space.World);
      
            }
        }
        if(transform.position.y <= 55.514)
        {
            transform.Translate(Vector3.forward * Time.fixedDeltaTime * horizontalSpeed,Space.World);
            if (transform.position.z > -18.544)
            {
            // The reset point is at z -28.894 and y 60.714, so the next cycle starts with the flat
            // forward stretch before the descent.
            transform.position = new Vector3(-0.385f, 60.714f, -28.894f);
        }
}
    }
}
