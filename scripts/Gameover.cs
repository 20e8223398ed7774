using UnityEngine;
using UnityEngine.SceneManagement;
public class Gameover : MonoBehaviour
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
    /// Unity calls this only if one collider is a trigger and one side has a Rigidbody.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Names are matched exactly, so a further copy named "gameover (2)" would not end the
        // ride.
        if (other.name == "gameover" || other.name == "gameover (1)")
        {
            SceneManager.LoadScene("Quit");
        }
    }
}
