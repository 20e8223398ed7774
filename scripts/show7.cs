/*
 * When an object named ThirdPersonController enters this trigger, sends abc to the object named s7
 * on each entry.
 */
using UnityEngine;
[System.Serializable]
public class show7 : MonoBehaviour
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
            GameObject.Find("s7").SendMessage("abc");
        }
    }
}
