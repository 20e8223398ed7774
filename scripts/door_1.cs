/*
 * Swings this door around the goal object's position after a click, half a degree per frame,
 * stopping once its z exceeds 1.202; WholePosScript.door_01 carries the open request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class door_1 : MonoBehaviour
{
    public GameObject goal;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.z > 1.202)
        {
            WholePosScript.door_01 = 0;
        }
        if (WholePosScript.door_01 == 1)
        {
            if (transform.position.z <= 1.202)
            {
                transform.RotateAround(goal.transform.position, Vector3.up, 0.5f);
            }
        }


    }
    void OnMouseDown()
    {
        WholePosScript.door_01 = 1;
    }
}
