/*
 * Swings this door around the goal object's position about the downward axis, half a degree per
 * frame, after a click, until its x exceeds -7.10791; WholePosScript.door_02 carries the request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class door_2 : MonoBehaviour
{
    public GameObject goal;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x > -7.10791)
        {
            WholePosScript.door_02 = 0;
        }
        if (WholePosScript.door_02 == 1)
        {
            if (transform.position.x <= -7.10791)
            {
                transform.RotateAround(goal.transform.position, Vector3.down, 0.5f);
            }
        }
    }
    void OnMouseDown()
    {
        WholePosScript.door_02 = 1;
    }
}
