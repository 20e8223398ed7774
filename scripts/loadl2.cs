using UnityEngine;
using UnityEngine.SceneManagement;

public class loadl2 : MonoBehaviour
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
        WholePosScript.pos = new Vector3(-2.8f, 61.0f, -15.0f);
        // flag is left as is, so the controller keeps the scene's rotation.
        SceneManager.LoadScene("Subway");
    }
}
