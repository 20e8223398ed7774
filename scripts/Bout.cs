using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Clicking this NGUI widget moves the ThirdPersonController object to a fixed world position.
/// </summary>
public class Bout : MonoBehaviour
{
    private GameObject zhujue;
    // Use this for initialization
    void Start()
    {
        // The controller must be active when Start runs, because Find skips inactive objects.
        zhujue = GameObject.Find("ThirdPersonController");
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnClick()
    {
        // Only position is set; the controller keeps its current rotation.
        zhujue.transform.position = new Vector3(19.968f, 72.872f, 36.21f);
    }
}
