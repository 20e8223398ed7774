/*
 * Slides a door on x by the goo flag that lefttt sets to 1 and closell sets to 0: it opens at 1
 * unit/s until world x reaches -3.317 and closes at 0.4 until -2.777.
 */
using UnityEngine;
[System.Serializable]
public class LeftOuterDoor : MonoBehaviour
{
    public int goo; 
    public void Start()
    {
        
    }
    public void Update()
    {
        if(goo==1)
        if(transform.position.x > -3.317f)
            transform.Translate(Vector3.left * Time.deltaTime);
        // Because goo starts at 0, the door slides toward closed even before any message arrives.
        if(goo==0)
            if (transform.position.x < (-2.777f))
                 transform.Translate(Vector3.right * (Time.deltaTime * 0.4f)); 
            
     }
    public void lefttt(){goo=1;}
    public void closell(){goo=0;}
}
