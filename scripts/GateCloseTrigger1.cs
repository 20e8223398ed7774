/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (1) and zhajimenr (1) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger1 : MonoBehaviour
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
            GameObject.Find("zhajimenl (1)").SendMessage("closenow");
            GameObject.Find("zhajimenr (1)").SendMessage("closenow");
        }

    }
}
