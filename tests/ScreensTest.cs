/*
 * Checks the scripts that switch scenes and place the player: arrival spots that load Subway and
 * set a start, exit buttons that move the player, buttons and trigger zones that load named
 * scenes, and the Start and Exit buttons of the UI. WholePosScript.flag is static, so it outlives
 * a single test, and the tests that depend on it set it to 0 first. Player() makes the
 * ThirdPersonController at (1, 2, 3) turned 90° about y, so a moved or turned player stands out
 * from one left alone.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ScreensTest : HostTest
{
    static string Scene => SceneManager.GetActiveScene().name;

    static GameObject Player()
    {
        GameObject player = Make("ThirdPersonController", 1, 2, 3);
        player.transform.rotation = Quaternion.Euler(0, 90, 0);
        return player;
    }

    [Fact]
    public void AChosenArrivalSpotPutsThePlayerThereFacingAhead()
    {
        WholePosScript.flag = 0;
        // Clicking the loadl3 spot loads Subway. One frame after Location is made, the player is
        // at x 0.3, z -95.5 with zero rotation, and the flag still reads 0.
        Make<loadl3>("spot").gameObject.SendMessage("OnMouseDown");
        Assert.Equal("Subway", Scene);

        GameObject player = Player();
        Make<Location>("location");
        Frames(1);
        Near(0.3f, player.transform.position.x);
        Near(-95.5f, player.transform.position.z);
        Near(Quaternion.Euler(0, 0, 0), player.transform.rotation);
        Assert.Equal(0, WholePosScript.flag);
    }

    [Fact]
    public void AnArrivalSpotWithoutTheFlagKeepsTheSceneRotation()
    {
        WholePosScript.flag = 0;
        // The loadl spot also moves the player, here to x -1.5, but the 90° turn from Player()
        // survives.
        Make<loadl>("spot").gameObject.SendMessage("OnMouseDown");
        GameObject player = Player();
        Make<Location>("location");
        Frames(1);
        Near(-1.5f, player.transform.position.x);
        Near(Quaternion.Euler(0, 90, 0), player.transform.rotation);
    }

    [Fact]
    public void ExitsMoveThePlayerAndKeepItsRotation()
    {
        GameObject player = Player();
        GameObject b = Make<Bout>("B").gameObject;
        GameObject c = Make<Cout>("C").gameObject;
        GameObject d = Make<Dout>("D").gameObject;
        Frames(1);
        // Each exit moves the player along the axes checked after its click, and all three
        // together leave the 90° rotation as it was.
        b.SendMessage("OnClick");
        Near(19.968f, player.transform.position.x);
        c.SendMessage("OnClick");
        Near(-152.09f, player.transform.position.z);
        d.SendMessage("OnClick");
        Near(33.71f, player.transform.position.z);
        Near(73.1f, player.transform.position.y);
        Near(Quaternion.Euler(0, 90, 0), player.transform.rotation);
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        Make<QUIT>("quit").gameObject.SendMessage("OnClick");
        Assert.Equal("new two", Scene);
        Make<quitqq>("quit").gameObject.SendMessage("OnClick");
        Assert.Equal("Enter", Scene);

        GameObject end = Make<Gameover>("end").gameObject;
        // A zone hit by "gameover (2)" leaves the scene at Enter, while "gameover (1)" loads Quit.
        end.SendMessage("OnTriggerEnter", Other("gameover (2)"));
        Assert.Equal("Enter", Scene);
        end.SendMessage("OnTriggerEnter", Other("gameover (1)"));
        Assert.Equal("Quit", Scene);
        SceneManager.LoadScene("Enter");
        // A new Gameover is made after Enter is loaded again, so the plain name "gameover" is
        // tested from the same starting scene as the other names.
        end = Make<Gameover>("end").gameObject;
        end.SendMessage("OnTriggerEnter", Other("gameover"));
        Assert.Equal("Quit", Scene);
    }

    [Fact]
    public void ThePlayerWaitsForStartAndExitQuits()
    {
        GameObject root = Make("UI Root");
        UILabel[] labels = new UILabel[2];
        string[] buttons = { "StartBtn", "ExitBtn" };
        for (int i = 0; i < 2; i++)
        {
            // The buttons hang under UI Root so the path lookups such as "UI Root/StartBtn" below
            // resolve. Each button's child label holds its caption.
            Make(buttons[i]).transform.parent = root.transform;
            labels[i] = Make<UILabel>("Label");
            labels[i].transform.parent = GameObject.Find(buttons[i]).transform;
        }
        labels[0].text = "Start";
        ctrl walker = Make<ctrl>("ThirdPersonController");
        walker.gameObject.AddComponent<CharacterController>();
        walker.cam = Make("Camera");
        Make<UICtrl>("UI");
        // W is held throughout. Before Start is clicked the walker stays at z 0 despite the key.
        // After the click it moves forward on the next frame, and CanRemove stays false until the
        // second click.
        Input.SetKey(KeyCode.W, true);

        Frames(1);
        Near(0, walker.transform.position.z);
        GameObject.Find("UI Root/StartBtn").SendMessage("OnClick");
        Assert.False(ctrl.CanRemove);
        Assert.Equal("Stop", labels[0].text);
        Frames(1);
        Assert.True(walker.transform.position.z > 0);
        GameObject.Find("UI Root/StartBtn").SendMessage("OnClick");
        Assert.True(ctrl.CanRemove);
        Assert.Equal("Start", labels[0].text);

        bool quit = false;
        System.Action quitting = () => quit = true;
        // The quit is observed through Application.quitting. The handler is removed straight after
        // the click so it does not stay attached beyond this test.
        Application.quitting += quitting;
        GameObject.Find("UI Root/ExitBtn").SendMessage("OnClick");
        Application.quitting -= quitting;
        Assert.True(quit);
    }
}
