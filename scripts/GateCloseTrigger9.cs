/*
 * Runs on leaving this trigger, not on entering it: an object named ThirdPersonController makes
 * zhajimenl (9) and zhajimenr (9) both receive closenow.
 */
using UnityEngine;
[System.Serializable]
public class GateCloseTrigger9 : MonoBehaviour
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
            GameObject.Find("zhajimenl (9)").SendMessage("closenow");
            GameObject.Find("zhajimenr (9)").SendMessage("closenow");
        }
    }
}
