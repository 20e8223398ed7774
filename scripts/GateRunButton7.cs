/*
 * A mouse click on this object's collider sends run to both zhajimenl (7) and zhajimenr (7).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton7 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (7)").SendMessage("run");
        GameObject.Find("zhajimenr (7)").SendMessage("run");
    }
}
