/*
 * A mouse click on this object's collider sends run to both zhajimenl (10) and zhajimenr (10).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton10 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (10)").SendMessage("run");
        GameObject.Find("zhajimenr (10)").SendMessage("run");
    }
}
