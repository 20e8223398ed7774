/*
 * When an object named ThirdPersonController enters this trigger, sends abc to the object named
 * s9(2) on each entry.
 */
using UnityEngine;
[System.Serializable]
public class RelayToS9Two : MonoBehaviour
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
            GameObject.Find("s9(2)").SendMessage("abc");
        }
    }
}
