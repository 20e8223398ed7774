using UnityEngine;

/// <summary>
/// Trigger that arms SegmentMover4, SegmentMover5 or ForwardMover when the player walks into it;
/// it never clears its own flag.
/// </summary>
public class pengzhuangti4 : MonoBehaviour {
    public int PlayerContact;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.name == ("ThirdPersonController"))
        {
            PlayerContact = 1;

        }
    }
}
