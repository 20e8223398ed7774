using UnityEngine;
using UnityEngine.SceneManagement;
public class Cout : MonoBehaviour {
    private GameObject zhujue;
    // Use this for initialization
    void Start () {
        // The controller must be active when Start runs, because Find skips inactive objects.
        zhujue = GameObject.Find("ThirdPersonController");
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    void OnClick()
    {
        zhujue.transform.position = new Vector3(-20.48f, 71.342f, -152.09f);
    }
}
