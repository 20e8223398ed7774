/*
 * A mouse click on this object's collider sends run to both zhajimenl (6) and zhajimenr (6).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton6 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (6)").SendMessage("run");
        GameObject.Find("zhajimenr (6)").SendMessage("run");
    }
}
