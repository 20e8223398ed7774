using UnityEngine;

/// <summary>
/// Has no behaviour; both lifecycle methods are empty.
/// </summary>
public class IdleBehaviour : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
