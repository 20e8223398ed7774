/*
 * A mouse click on this object's collider sends run to both zhajimenl (11) and zhajimenr (11).
 */
using UnityEngine;
[System.Serializable]
public class GateRunButton11 : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("zhajimenl (11)").SendMessage("run");
        GameObject.Find("zhajimenr (11)").SendMessage("run");
    }
}
