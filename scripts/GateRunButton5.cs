/*
 * A mouse click on this object's collider sends run to both zhajimenl (5) and zhajimenr (5).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton5 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (5)").SendMessage("run");
        GameObject.Find("zhajimenr (5)").SendMessage("run");
    }
}
