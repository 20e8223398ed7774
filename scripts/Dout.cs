using UnityEngine;
using UnityEngine.SceneManagement;
public class Dout : MonoBehaviour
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
        zhujue.transform.position = new Vector3(-13.73f, 73.1f, 33.71f);
    }
}
