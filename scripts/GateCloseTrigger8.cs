/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (8) and zhajimenr (8) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger8 : MonoBehaviour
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
            GameObject.Find("zhajimenl (8)").SendMessage("closenow");
            GameObject.Find("zhajimenr (8)").SendMessage("closenow");
        }
    }
}
