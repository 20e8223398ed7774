/*
 * A mouse click on this object's collider sends run to both zhajimenl and zhajimenr.
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton0 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl").SendMessage("run");
        GameObject.Find("zhajimenr").SendMessage("run");
    }
}
