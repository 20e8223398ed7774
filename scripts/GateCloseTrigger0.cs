/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl and zhajimenr both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger0 : MonoBehaviour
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
            GameObject.Find("zhajimenl").SendMessage("closenow");
            GameObject.Find("zhajimenr").SendMessage("closenow");
        }

    }
}
