using UnityEngine;
using UnityEngine.SceneManagement;
public class Location : MonoBehaviour
{
    public GameObject ggg;
    // Use this for initialization
    void Start()
    {
        // Overwrites any value set in the Inspector with the object found by name.
        ggg = GameObject.Find("ThirdPersonController");
        ggg.transform.position = WholePosScript.pos;
        if (WholePosScript.flag == 1)
        {
            ggg.transform.eulerAngles = Vector3.zero;
            // Cleared so that a later Subway load without the flag keeps the scene's own rotation.
            WholePosScript.flag = 0;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

}
