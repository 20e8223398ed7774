/*
 * Swings this door about the downward axis around the goal object, half a degree per frame after a
 * click, until its x exceeds limitX; WholePosScript.door_04 holds the pending request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class door_4 : MonoBehaviour
{
    public GameObject goal;
    private double limitX = -3.185963;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x > limitX)
        {
            WholePosScript.door_04 = 0;
        }
        if (WholePosScript.door_04 == 1)
        {
            if (transform.position.x <= limitX)
            {
                transform.RotateAround(goal.transform.position, Vector3.down, 0.5f);
            }
        }
    }
    void OnMouseDown()
    {
        WholePosScript.door_04 = 1;
    }
}
