/*
 * When ThirdPersonController enters, sends abc to s10(1) and puts a fixed prompt in sj's GUIText.
 * When it exits, clears that text to empty.
 */
using UnityEngine;
[System.Serializable]
public class TicketBoothOne : MonoBehaviour
{
    public void Start()
    {

    }
    public void Update()
    {
    }
    public void OnTriggerEnter(Collider other)
    {
	if(other.name=="ThirdPersonController")
            {
           GameObject.Find("s10(1)").SendMessage("abc");
          GameObject.Find("sj").GetComponent<GUIText>().text ="请用鼠标左键点击售票机！";
        }
    }
    public void OnTriggerExit(Collider other)
    {
	// Exit clears sj's text regardless of which trigger last set it.
	if(other.name=="ThirdPersonController")
          GameObject.Find("sj").GetComponent<GUIText>().text =string.Empty ;
    }    
}
