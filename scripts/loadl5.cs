using UnityEngine;
using UnityEngine.SceneManagement;

public class loadl5 : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {
        // Must be set before the load; Location.Start in Subway reads it.
        WholePosScript.pos = new Vector3(-3.3f, 61.0f, -95.5f);
        // Makes Location zero the controller's rotation once and then clear the flag.
        WholePosScript.flag = 1;
        SceneManager.LoadScene("Subway");
    }
}
