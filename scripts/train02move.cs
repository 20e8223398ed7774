/*
 * Runs the second train's cycle in the opposite direction to train01move. It moves toward +z from
 * a spawn at z -1100, stops near z -13.5, and wraps back once past z 285. Its first wait is 2500
 * Updates.
 */
using UnityEngine;

public class train02move : MonoBehaviour {
	public float stay1 = 2500	;
	public Transform start;
	public Transform end;
	public float staystation = 1000;
	public int flag = 0;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (WholePosScript.stoptrain_2 == 1)
		{
			flag = 2;
			stay1 = 2500;
			WholePosScript.train02enter = 0;
			WholePosScript.train02start = 0;
		}
		if (flag == 0) {
			stay1--;
		}
		if (stay1 <= 0) {
			flag=1;
			transform.position = Vector3.Lerp(transform.position, end.position, Time.deltaTime*0.5f);
			// The platform countdown starts once z reaches -14. When it runs out, train02start is
			// raised on every Update, and the push grows with the negative count.
			if (transform.position.z>=-14) {	staystation --; }
			if(staystation <=0)
			{transform.Translate(0,0,Time.deltaTime*staystation*0.2f);
				WholePosScript.train02start = 1;
			} 

			if (transform.position.z >= 285) { 
				transform.position = new Vector3(3.532143f,55.294f, -1100);
				staystation = 1000;
				stay1 = 2500;
				flag = 0;
				WholePosScript.train02start = 0;
				WholePosScript.train02enter = 0;
			}


			// The doors open only inside the 0.01 band from -13.52 to -13.51; this also clears L02
			// so the left leaves can move.
			if (transform.position.z >= -13.52 & transform.position.z <= -13.51) {
				WholePosScript.open02 = 1;
				WholePosScript.L02 = 0;
			}
			if(transform.position.z<=-13)
			{if (transform.position.z >= -146.87)
			{ 
				WholePosScript.train02enter = 1;

				}
			}
			// train02enter is set between -146.87 and -13 and cleared from -13.53 onward. Between
			// -13.53 and -13 the clear runs last and wins.
			if(transform.position.z >= -13.53)
			{WholePosScript.train02enter = 0;}
		}
		

		
	}
}
