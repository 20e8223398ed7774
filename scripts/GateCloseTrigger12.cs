/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (12) and zhajimenr (12) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger12 : MonoBehaviour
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
            GameObject.Find("zhajimenl (12)").SendMessage("closenow");
            GameObject.Find("zhajimenr (12)").SendMessage("closenow");
        }

    }
}
