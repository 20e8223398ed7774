/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (10) and zhajimenr (10) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger10 : MonoBehaviour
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
            GameObject.Find("zhajimenl (10)").SendMessage("closenow");
            GameObject.Find("zhajimenr (10)").SendMessage("closenow");
        }

    }
}
