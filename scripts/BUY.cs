using UnityEngine;
using UnityEngine.SceneManagement;
public class BUY : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }
    void OnClick()
    {
        // The start station is fixed; only the end depends on the route map choice.
        WholePosScript.start = "杨家湾";
        // Takes whatever Label2 shows, which the last route button click wrote; before any click
        // it holds the label's initial text.
        WholePosScript.end = GameObject.Find("Label2").GetComponent<UILabel>().text;
        SceneManager.LoadScene("Subway");
        // LoadScene takes effect after this frame, so these logs still run.
        Debug.Log(WholePosScript.start);
        Debug.Log(WholePosScript.end);
    }
}
