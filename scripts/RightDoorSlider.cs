/*
 * Slides a door on x by the goo flag that rightt sets to 1 and closer sets to 0: it opens at 1
 * unit/s until world x reaches -1.567 and closes at 0.4 until -2.157.
 */
using UnityEngine;
[System.Serializable]
public class RightDoorSlider : MonoBehaviour
{
    public int goo; 
    public void Start()
    {
        
    }
    public void Update()
    {
        if(goo==1)
        if(transform.position.x < -1.567f)
            transform.Translate(Vector3.right * Time.deltaTime);
        // Because goo starts at 0, the door slides toward closed even before any message arrives.
        if(goo==0)

            if(transform.position.x >(-2.157f))
                  transform.Translate(Vector3.left * (Time.deltaTime * 0.4f))
;       
     }
    public void rightt(){goo=1;}
    public void closer(){goo=0;}
}
