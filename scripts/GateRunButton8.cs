/*
 * A mouse click on this object's collider sends run to both zhajimenl (8) and zhajimenr (8).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton8 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (8)").SendMessage("run");
        GameObject.Find("zhajimenr (8)").SendMessage("run");
    }
}
