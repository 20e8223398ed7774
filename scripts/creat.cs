/*
 * On each abc message, spawns a copy of newobject1 at this object's position and rotation.
 * Repeated messages stack more copies.
 */
using UnityEngine;
[System.Serializable]
public class creat : MonoBehaviour
{
    public int spawnState;
    public Transform newobject1;
    public void Start()
    {
       
    }
    public void Update()
    {
    }
    public void abc()
    {
        spawnState = 1;
        if (spawnState==1)
          {
           Instantiate(newobject1, transform.position, transform.rotation);
          }
    }
}
