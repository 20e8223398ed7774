/*
 * A mouse click on this object's collider sends run to both zhajimenl (4) and zhajimenr (4).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton4 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (4)").SendMessage("run");
        GameObject.Find("zhajimenr (4)").SendMessage("run");
    }
}
