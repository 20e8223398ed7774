/*
 * A mouse click on this object's collider sends run to both zhajimenl (12) and zhajimenr (12).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton12 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (12)").SendMessage("run");
        GameObject.Find("zhajimenr (12)").SendMessage("run");
    }
}
