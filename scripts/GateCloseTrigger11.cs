/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (11) and zhajimenr (11) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger11 : MonoBehaviour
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
            GameObject.Find("zhajimenl (11)").SendMessage("closenow");
            GameObject.Find("zhajimenr (11)").SendMessage("closenow");
        }
    }
}
