using UnityEngine;
using UnityEngine.SceneManagement;
public class quitqq : MonoBehaviour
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
    /// NGUI click handler; the Enter scene must be listed in Build Settings.
    /// </summary>
    void OnClick()
    {
        SceneManager.LoadScene("Enter");
    }
}
