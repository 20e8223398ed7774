/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (5) and zhajimenr (5) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger5 : MonoBehaviour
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
            GameObject.Find("zhajimenl (5)").SendMessage("closenow");
            GameObject.Find("zhajimenr (5)").SendMessage("closenow");
        }

    }
}
