/*
 * Checks the login screen's controller: the constructor builds the fields a login scene would
 * assign, and each test sends a button message or calls a handler, then reads the active scene,
 * the message text and its visibility, the listener or the panel position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameControllerTest : HostTest
{
    readonly GameController screen;

    public GameControllerTest()
    {
        // Runs after HostTest's constructor, so the scene named "test" is replaced by "login"
        // before the objects are made.
        SceneManager.LoadScene("login");
        screen = Make<GameController>("GameController");
        screen.username = Make<InputField>("username");
        screen.password = Make<InputField>("password");
        screen.tishi = Make<Text>("tishi");
        screen.tishi.gameObject.SetActive(false);
    }

    void Login(string name, string password)
    {
        screen.username.text = name;
        screen.password.text = password;
        screen.gameObject.SendMessage("Onloginclick");
    }

    [Fact]
    public void AdminAdminOpensTheMenu()
    {
        Login("admin", "admin");
        Assert.Equal("menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void AWrongPasswordShowsTheMessageForTwoSeconds()
    {
        Login("admin", "secret");
        Assert.Equal("login", SceneManager.GetActiveScene().name);
        Assert.True(screen.tishi.gameObject.activeSelf);
        Assert.Equal("您的用户名或者密码错误，请重新输入", screen.tishi.text);
        // 95 frames of 0.02 s are 1.9 s, so the message is still shown; 10 more reach 2.1 s, and
        // it must be hidden.
        Frames(95);
        Assert.True(screen.tishi.gameObject.activeSelf);
        Frames(10);
        Assert.False(screen.tishi.gameObject.activeSelf);
    }

    [Fact]
    public void HelpShowsTheKeysForTwoSeconds()
    {
        screen.gameObject.SendMessage("Onhelpclick");
        Assert.True(screen.tishi.gameObject.activeSelf);
        Assert.Contains("W/S/A/D", screen.tishi.text);
        // 105 frames are 2.1 s, just past the two seconds.
        Frames(105);
        Assert.False(screen.tishi.gameObject.activeSelf);
    }

    [Fact]
    public void TheSoundToggleAndSliderSetTheListener()
    {
        screen.onsoundoff(true);
        Assert.True(AudioListener.pause);
        screen.onsoundoff(false);
        Assert.False(AudioListener.pause);
        screen.onsoundvaluechanged(0.25f);
        Assert.Equal(0.25f, AudioListener.volume);
    }

    [Fact]
    public void TheMenuStartsTheWalkOrLogsOff()
    {
        screen.gameObject.SendMessage("onstartclick");
        Assert.Equal("main", SceneManager.GetActiveScene().name);
        screen.gameObject.SendMessage("onoffclick");
        Assert.Equal("login", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void TheSettingButtonSlidesThePanelOutAndBack()
    {
        screen.setting = Make("setting", 100);
        screen.onsettingbutoonclick();
        // Each click shifts the panel 800 in x: from 100 to -700, then back.
        Near(-700, screen.setting.transform.position.x);
        screen.onsettingbutoonclick();
        Near(100, screen.setting.transform.position.x);
    }
}
