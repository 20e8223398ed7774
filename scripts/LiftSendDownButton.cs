/*
 * On click, sends the lift down: door(l) and door(r) close, movable part receives downn, and the
 * -door pair opens.
 */
using UnityEngine;
[System.Serializable]
public class LiftSendDownButton : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("door(l)").SendMessage("closel");
        GameObject.Find("door(r)").SendMessage("closer");
        GameObject.Find("movable part").SendMessage("downn");
        GameObject.Find("-door(l)").SendMessage("lefttt");
        GameObject.Find("-door(r)").SendMessage("righttt");
    }
}
