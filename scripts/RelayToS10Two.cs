/*
 * When an object named ThirdPersonController enters this trigger, sends abc to the object named
 * s10(2), once per entry.
 */
using UnityEngine;
[System.Serializable]
public class RelayToS10Two : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnTriggerEnter(Collider other)
    {
	if(other.name=="ThirdPersonController")
        {                          
            GameObject.Find("s10(2)").SendMessage("abc");
        }
    }
}
