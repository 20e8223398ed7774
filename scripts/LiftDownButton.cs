/*
 * On click, opens the -door pair, sends stopp to movable part, and snaps its y to 56.8 unless its
 * y already equals that exactly.
 */
using UnityEngine;
[System.Serializable]
public class LiftDownButton : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
// This is an exact float comparison, so any height not stored as exactly 56.8f takes the snapping
// branch. Both branches send the same three messages.
if(GameObject.Find("movable part").GetComponent<Transform>().position.y ==56.8f)
        {
        GameObject.Find("-door(l)").SendMessage("lefttt");
        GameObject.Find("-door(r)").SendMessage("righttt");
        GameObject.Find("movable part").SendMessage("stopp");
        }
else{
        GameObject.Find("-door(l)").SendMessage("lefttt");
        GameObject.Find("-door(r)").SendMessage("righttt");
        GameObject.Find("movable part").SendMessage("stopp");
      Vector3 v = GameObject.Find("movable part").GetComponent<Transform>().position;
      v.y = 56.8f;
      GameObject.Find("movable part").GetComponent<Transform>().position = v;
}
    }
}
