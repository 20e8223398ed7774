/*
 * Turns this door about the upward axis after a click until its x falls below limitX;
 * WholePosScript.door_03 is shared with door_3_1, so clicking either door starts both and either
 * limit clears the flag for both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class door_3_2 : MonoBehaviour
{
    public GameObject goal;
    private double limitX = -5.675293;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x < limitX)
        {
            WholePosScript.door_03 = 0;
        }
        if (WholePosScript.door_03 == 1)
        {
            if (transform.position.x >= limitX)
            {
                transform.RotateAround(goal.transform.position, Vector3.up, 0.5f);
            }
        }

    }
    void OnMouseDown()
    {
        WholePosScript.door_03 = 1;
    }
}
