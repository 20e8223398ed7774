/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (6) and zhajimenr (6) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger6 : MonoBehaviour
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
            GameObject.Find("zhajimenl (6)").SendMessage("closenow");
            GameObject.Find("zhajimenr (6)").SendMessage("closenow");
        }

    }
}
