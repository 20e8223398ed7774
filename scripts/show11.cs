/*
 * When an object named ThirdPersonController enters this trigger, sends abc to both s11 and
 * s11(1), on every entry.
 */
using UnityEngine;
[System.Serializable]
public class show11 : MonoBehaviour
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
            GameObject.Find("s11").SendMessage("abc");
            GameObject.Find("s11(1)").SendMessage("abc");
        }
    }
}
