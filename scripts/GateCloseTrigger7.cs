/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (7) and zhajimenr (7) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger7 : MonoBehaviour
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
            GameObject.Find("zhajimenl (7)").SendMessage("closenow");
            GameObject.Find("zhajimenr (7)").SendMessage("closenow");
        }
    }
}
