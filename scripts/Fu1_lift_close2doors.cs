/*
 * When a collider named exactly FPS enters this trigger, sends closell to -door(l) and closerr to
 * -door(r), so both slide shut.
 */
using UnityEngine;
[System.Serializable]
public class Fu1_lift_close2doors : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnTriggerEnter(Collider other)
    {
	    if(other.name=="FPS")
        {                          
            GameObject.Find("-door(l)").SendMessage("closell");
            GameObject.Find("-door(r)").SendMessage("closerr");
        }
    }
}
