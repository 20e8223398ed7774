/*
 * Moves along local forward by move mode. downn (1) moves it at 1 unit/s until world y reaches
 * 56.6, and upp (2) at 0.3 until 62.1. stopp (3) or 0 leaves it still.
 */
using UnityEngine;
[System.Serializable]
public class elev : MonoBehaviour
{   public int move;
    public void Start()
    {
        
    }
    public void Update()
    {
        if(move==1)
            if(transform.position.y >56.6f)
              transform.Translate(Vector3.forward * (Time.deltaTime * -1.0f));
        if(move==2)
            if(transform.position.y <62.1f)
                   transform.Translate(Vector3.forward * (Time.deltaTime * 0.3f));
    }
    public void downn(){move=1;}
    public void upp(){move=2;}
    public void stopp(){move=3;}
}
