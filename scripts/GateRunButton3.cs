/*
 * A mouse click on this object's collider sends run to both zhajimenl (3) and zhajimenr (3).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton3 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (3)").SendMessage("run");
        GameObject.Find("zhajimenr (3)").SendMessage("run");
    }
}
