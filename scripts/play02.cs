/*
 * Plays the second train's departure clip when train02start is raised, stops it after a fixed run
 * of Update calls, and then clears train02start.
 */
using UnityEngine;

public class play02 : MonoBehaviour {

    AudioSource m_source;
    public int playing = 0;
    public int timer = 1000;
	// Use this for initialization
	void Start () {
	
        m_source = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {

        if (WholePosScript.train02start == 1 && playing == 0)
        {
            m_source.Play();
            playing = 1;

        }
    
        if (m_source.isPlaying)
        {
            // The post-decrement tests the old value, so the stop comes on the call where timer
            // was 0, which is 1001 calls after playback began.
            if (timer-- <= 0)
            {
                m_source.Stop();
                timer = 1000;
                playing = 0;
                WholePosScript.train02start = 0;
            }
        }
	}
}
