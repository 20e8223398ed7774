/*
 * On click, sends the lift up: movable part gets upp, door(l) and door(r) open, and the -door pair
 * closes.
 */
using UnityEngine;
[System.Serializable]
public class LiftUpButton : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
        GameObject.Find("movable part").SendMessage("upp");
        GameObject.Find("door(l)").SendMessage("leftt");
        GameObject.Find("door(r)").SendMessage("rightt");
        GameObject.Find("-door(l)").SendMessage("closell");
        GameObject.Find("-door(r)").SendMessage("closerr");
    }
}
