using UnityEngine;
using UnityEngine.SceneManagement;
public class QUIT : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// The name must match a scene in Build Settings exactly, including the space.
    /// </summary>
    void OnClick()
    {
        SceneManager.LoadScene("new two");
    }
}
