/*
 * On click, brings movable part straight to the top: if its y is not exactly 62.1, y is snapped
 * there. The door(l)/door(r) pair then opens, and stopp is sent.
 */
using UnityEngine;
[System.Serializable]
public class MovablePartLift : MonoBehaviour
{
    public void Start()
    {
     
    }
    public void Update()
    {
    }
    public void OnMouseDown()
    {
       	if(GameObject.Find("movable part").GetComponent<Transform>().position.y !=62.1f)//not up yet
        {
    	    Vector3 v = GameObject.Find("movable part").GetComponent<Transform>().position;
	    v.y = 62.1f;
	    GameObject.Find("movable part").GetComponent<Transform>().position = v;
        GameObject.Find("door(l)").SendMessage("leftt");
        GameObject.Find("door(r)").SendMessage("rightt");
        GameObject.Find("movable part").SendMessage("stopp");
		}
	else{      	
        GameObject.Find("door(l)").SendMessage("leftt");
        GameObject.Find("door(r)").SendMessage("rightt");
        GameObject.Find("movable part").SendMessage("stopp");
	}
    }
}
