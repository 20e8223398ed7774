using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LoginTest : HostTest
{
    readonly GameController screen;

    public LoginTest()
    {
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
        Frames(95);
        Assert.True(screen.tishi.gameObject.activeSelf);
        Frames(10);
        Assert.False(screen.tishi.gameObject.activeSelf);
    }
}
