/*
 * Loops a train by frame counters. It arrives slowing down, waits, then leaves speeding up. Next
 * it jumps back to z 142, tells trigger_train01 to reset, pauses for about 100 frames, and
 * repeats.
 */
using UnityEngine;
[System.Serializable]
public class TrainController : MonoBehaviour
{
    public int readystation;
    public int stoppingtime;
    public int leavestation;
    public int again;
    public int nexttime;
    public TrainController()
    {
      readystation = 500;
      stoppingtime =1000;
      nexttime =100;
    }
    public void Start()
    {
        
    }
    public void Update()
    {
       if((readystation>=0)&&(again==0))
       {
            transform.Translate(Vector3.forward * (readystation*(-0.002f)));
            // The int cast truncates toward zero. At 60 fps, 500 - 0.033 becomes 499, so the
            // counter drops one per frame. Once it reaches 0, -0.033 truncates back to 0 and it
            // stays there.
            readystation = (int)(readystation - 2*Time.deltaTime);
       }
       if((readystation<=0)&&(again==0))
            stoppingtime = (int)(stoppingtime-Time.deltaTime);
       if((stoppingtime<=0)&&(again==0))
       {
            leavestation ++;
            transform.Translate(Vector3.forward * ((leavestation)*(-0.001f)));
       }
       // In this same frame, the again block below zeroes leavestation, so the jump and the reset
       // message happen once per cycle.
       if((leavestation>=900))
       { 
           again=1;
           Vector3 v = transform.position;
    	   v.z = 142;
           transform.position=v;
           GameObject.Find("trigger_train01").SendMessage("reset");
       }
       if(again==1)
       {
            readystation = 500;
            stoppingtime =1000;
            leavestation  = 0;
            nexttime = (int)(nexttime-Time.deltaTime);
       }
       if(nexttime<=0)
       {
           again=0;
           nexttime =100;
       }
     }
}
