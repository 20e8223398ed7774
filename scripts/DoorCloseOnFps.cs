/*
 * Closes the upper lift doors: when a collider whose GameObject is named exactly FPS enters this
 * trigger, door(l) gets closel and door(r) gets closer.
 */
using UnityEngine;
[System.Serializable]
public class DoorCloseOnFps : MonoBehaviour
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
            GameObject.Find("door(l)").SendMessage("closel");
            GameObject.Find("door(r)").SendMessage("closer");
        }
    }
}
