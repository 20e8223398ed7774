/*
 * Plays this object's AudioSource once each time train01start is raised, stops it after a fixed
 * number of Update calls, and then clears train01start.
 */
using UnityEngine;

public class Play : MonoBehaviour {

    AudioSource m_source;
    public int playing = 0;
    public int timer = 1000;
	// Use this for initialization
	void Start () {
	
        m_source = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {

        if (WholePosScript.train01start == 1 && playing == 0)
        {
            m_source.Play();
            playing = 1;

        }
    
        if (m_source.isPlaying)
        {
            // The timer only runs down while the clip plays. playing stays 1 until the stop, so
            // the flag cannot restart the clip partway through.
            if (timer-- <= 0)
            {
                m_source.Stop();
                timer = 1000;
                playing = 0;
                WholePosScript.train01start = 0;
            }
        }
	}
}
