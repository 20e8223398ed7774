/*
 * When an object named ThirdPersonController enters this trigger, sends abc to the object named s2
 * on each entry.
 */
using UnityEngine;
[System.Serializable]
public class show2 : MonoBehaviour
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
            GameObject.Find("s2").SendMessage("abc");
        }
    }
}
