/*
 * When an object named ThirdPersonController enters this trigger, sends abc to the object named
 * s13(1), once per entry.
 */
using UnityEngine;
[System.Serializable]
public class RelayToS13One : MonoBehaviour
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
            GameObject.Find("s13(1)").SendMessage("abc");
        }
    }
}
