/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (2) and zhajimenr (2) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger2 : MonoBehaviour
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
            GameObject.Find("zhajimenl (2)").SendMessage("closenow");
            GameObject.Find("zhajimenr (2)").SendMessage("closenow");
        }

    }
}
