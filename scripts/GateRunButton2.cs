/*
 * A mouse click on this object's collider sends run to both zhajimenl (2) and zhajimenr (2).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton2 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (2)").SendMessage("run");
        GameObject.Find("zhajimenr (2)").SendMessage("run");
    }
}
