/*
 * When an object named ThirdPersonController enters this trigger, sends abc to s3, the same object
 * show3 targets.
 */
using UnityEngine;
[System.Serializable]
public class show8 : MonoBehaviour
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
            GameObject.Find("s3").SendMessage("abc");
        }
    }
}
