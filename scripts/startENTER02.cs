/*
 * The same arrival-sound logic as startENTER, keyed to train02enter and train02start for the
 * second train.
 */
using UnityEngine;

public class startENTER02 : MonoBehaviour {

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

        // entered prevents repeated Play calls while the flag stays 1; it is reset only during the
        // fade.
        if (WholePosScript.train02enter == 1 && entered == 0)
        {
            m_source.Play();
            entered = 1;
            stopped = 0;
       
        }
        if (WholePosScript.train02enter == 0 && m_source.isPlaying)
        {

            entered = 0;
            m_source.volume = vol;
            // The volume steps down 0.2, 0.1992, 0.1984 and so on, one step per Update, reaching
            // zero in about 250 steps.
            vol =vol- 0.0008f;
        }
        if (WholePosScript.train02start == 1&&stopped==0)
        {
            m_source.Stop();
       
            stopped = 1;
        }
        // Once the sound is silent, the volume goes back to 0.2.
        if (!m_source.isPlaying)
        {
            vol = 0.2f;
            m_source.volume = vol;
        }
	}
}
