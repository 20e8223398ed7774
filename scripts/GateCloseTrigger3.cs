/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (3) and zhajimenr (3) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger3 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnTriggerExit(Collider other)
    {
        if (other.name == "ThirdPersonController")
        {
            GameObject.Find("zhajimenl (3)").SendMessage("closenow");
            GameObject.Find("zhajimenr (3)").SendMessage("closenow");
        }
    }
}
