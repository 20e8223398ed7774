/*
 * Runs the login and menu screens. Its button callbacks load the login, menu or main scenes, show
 * a timed hint in tishi, set the global audio pause and volume, and slide the setting panel in or
 * out. The login failure message and the help message share the one tishi label: each shows it and
 * starts DisappearMessage, which hides it two seconds later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameController : MonoBehaviour {

    public InputField username;
    public InputField password;
    public Text tishi;

    public GameObject setting;
   private bool isout = false;
    public void Onloginclick()
    {
        
        string name = username.text;
        string psw = password.text;
        // Only the exact pair admin/admin passes, and the comparison is case-sensitive.
        if (name == "admin" && psw == "admin")
        {
            
            SceneManager.LoadScene("menu");
        }
        else {

            tishi.gameObject.SetActive(true);
            tishi.text = "您的用户名或者密码错误，请重新输入";
            // Each click starts its own coroutine, so an earlier one can hide a newer message
            // before that message's two seconds are up.
            StartCoroutine(DisappearMessage());
        }

    }
    public void onstartclick()
    {

        SceneManager.LoadScene("main");
    }

    public void onoffclick()
    {

        SceneManager.LoadScene("login");
    }

    public void Onhelpclick()
    {
        tishi.gameObject.SetActive(true);
        tishi.text = "W/S/A/D键行走，按住左Shift键加速，空格键跳跃，移动鼠标环顾四周，滚动滚轮缩放视野";
        StartCoroutine(DisappearMessage());
    }

    IEnumerator DisappearMessage()
    {

        yield return new WaitForSeconds(2);
        tishi.gameObject.SetActive(false);
    }

    public void onsoundoff(bool isactive)
    {

        print(isactive);
        // Passing true pauses all audio through the listener, and false resumes it.
        AudioListener.pause = isactive;
    }

    public void onsoundvaluechanged(float value)
    {

        print(value);
        AudioListener.volume = value;
    }

    public void onsettingbutoonclick() 
    {

        // isout records which side the panel is on. Each click moves it 800 units the other way,
        // so two clicks bring it back to where it started.
        if (isout)
        {

            isout = false;
            setting.transform.Translate(Vector3.right*800);
        }
        else
        {

            isout = true;
            setting.transform.Translate(Vector3.left * 800);
        }

    }
    
}
