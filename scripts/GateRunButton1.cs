/*
 * A mouse click on this object's collider sends run to both zhajimenl (1) and zhajimenr (1).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton1 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (1)").SendMessage("run");
        GameObject.Find("zhajimenr (1)").SendMessage("run");
    }
}
