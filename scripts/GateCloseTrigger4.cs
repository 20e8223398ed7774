/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (4) and zhajimenr (4) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger4 : MonoBehaviour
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
            GameObject.Find("zhajimenl (4)").SendMessage("closenow");
            GameObject.Find("zhajimenr (4)").SendMessage("closenow");
        }
    }
}
