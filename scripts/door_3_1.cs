/*
 * Swings this door about the downward axis after a click until its x exceeds limitX; it shares
 * WholePosScript.door_03 with door_3_2, so one click moves both doors and either one reaching its
 * limit stops both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class door_3_1 : MonoBehaviour
{
    public GameObject goal;
    private double limitX = -4.751465;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x > limitX)
        {
            WholePosScript.door_03 = 0;
        }
        if (WholePosScript.door_03 == 1)
        {
            if (transform.position.x <= limitX)
            {
                transform.RotateAround(goal.transform.position, Vector3.down, 0.5f);
            }
        }
    }
    void OnMouseDown()
    {
        WholePosScript.door_03 = 1;
    }
}
