/*
 * Plays the first train's arrival sound when train01enter rises. When the flag drops it fades the
 * sound, and when train01start is raised it cuts it off.
 */
using UnityEngine;

public class startENTER : MonoBehaviour {

    AudioSource m_source;
    public int entered = 0;
    public int stopped;
    public float vol = 0.2f;
	// Use this for initialization
	void Start () {

        m_source = gameObject.GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {

        if (WholePosScript.train01enter == 1 && entered == 0)
        {
            m_source.Play();
            entered = 1;
            stopped = 0;
       
        }
        if (WholePosScript.train01enter == 0 && m_source.isPlaying)
        {

            entered = 0;
            m_source.volume = vol;
            // Each fade step applies the current vol and then lowers it by 0.0008. From 0.2 this
            // reaches zero after 250 Update calls.
            vol =vol- 0.0008f;
        }
        // stopped makes this cut happen only once per arrival; it is reset when the next arrival
        // starts playback.
        if (WholePosScript.train01start == 1&&stopped==0)
        {
            m_source.Stop();
       
            stopped = 1;
        }
        // Whenever nothing is playing, the volume returns to 0.2 for the next arrival.
        if (!m_source.isPlaying)
        {
            vol = 0.2f;
            m_source.volume = vol;
        }
	}
}
