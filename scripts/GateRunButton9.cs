/*
 * A mouse click on this object's collider sends run to both zhajimenl (9) and zhajimenr (9).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton9 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (9)").SendMessage("run");
        GameObject.Find("zhajimenr (9)").SendMessage("run");
    }
}
