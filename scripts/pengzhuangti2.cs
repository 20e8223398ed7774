using UnityEngine;

/// <summary>
/// Trigger that arms SegmentMover2 on player contact; SegmentMover2 owns the reset.
/// </summary>
public class pengzhuangti2 : MonoBehaviour {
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
