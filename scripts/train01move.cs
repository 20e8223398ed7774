/*
 * Runs the first train's cycle. It waits stay1 Updates, eases toward end, and counts down
 * staystation once it is at the platform. It then departs, and after passing z -400 it jumps back
 * to its spawn point. Along the way it raises the shared flags that open the doors and drive the
 * arrival and departure sounds.
 */
using UnityEngine;

public class train01move : MonoBehaviour {
	public float stay1 = 1000;


	public Transform start;
	public Transform end;
	public float staystation = 1000;
	public int flag = 0;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// stoptrain_1 parks the train: flag 2 stops the wait countdown, and stay1 is kept at 1000
		// so the motion block never runs.
		if (WholePosScript.stoptrain_1 == 1)
		{
			flag = 2;
			stay1 = 1000;
			WholePosScript.train01enter = 0;
			WholePosScript.train01start = 0;
		}
		if (flag == 0) {
			stay1--;
		}
		if (stay1 <= 0) {
			flag=1;
			// Lerp with deltaTime times 0.5 closes a fraction of the remaining gap each frame, so
			// the train slows as it nears end.
			transform.position = Vector3.Lerp(transform.position, end.position, Time.deltaTime*0.5f);
			if (transform.position.z<=-108) {	staystation --; }
			if(staystation <=0)
			{transform.Translate(0,0,Time.deltaTime*staystation*0.2f);
				WholePosScript.train01start = 1;
			} 

			if (transform.position.z <= -400) { 
				transform.position =new Vector3(-8.57f,55.23f,783.7f);
				staystation = 1000;
				stay1 = 1000;
				flag = 0;
				WholePosScript.train01start = 0;
				WholePosScript.train01enter = 0;
			}


			// The doors open only while z is inside the 0.01-wide band from -108.49 to -108.48.
			if (transform.position.z >= -108.49 & transform.position.z <= -108.48) {
				WholePosScript.open = 1;
				WholePosScript.L01 = 0;
			}
			if(transform.position.z<=28)
			{if (transform.position.z >= -100)
			{ 
				WholePosScript.train01enter = 1;

			}
			}
			if(transform.position.z <= -107.715)
			{WholePosScript.train01enter = 0;}

		}
		

		
	}
}
