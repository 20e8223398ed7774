/*
 * Checks that the route maps write the chosen station, fare and transfer path into three labels,
 * and that the buy button stores the trip and loads the Subway scene. The constructor makes both
 * button naming styles, Button1 to Button29 and Button_01 to Button_29, so every route map finds
 * its buttons. The three labels start empty, so each assertion sees only what a click wrote.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class RouteTest : HostTest
{
    readonly UILabel station;
    readonly UILabel fare;
    readonly UILabel change;

    public RouteTest()
    {
        for (int i = 1; i <= 29; i++)
        {
            Make("Button" + i);
            Make("Button_" + i.ToString("00"));
        }
        station = Make<UILabel>("Label2");
        fare = Make<UILabel>("Label4");
        change = Make<UILabel>("Label6");
        station.text = fare.text = change.text = "";
    }

    /// <summary>
    /// Buttons are found by name, so when several maps exist in one test they all share the same
    /// button objects.
    /// </summary>
    static void Click(string button) => GameObject.Find(button).SendMessage("OnClick");

    void AssertTicket(string expectedStation, string expectedFare, string expectedChange)
    {
        Assert.Equal(expectedStation, station.text);
        Assert.Equal(expectedFare, fare.text);
        Assert.Equal(expectedChange, change.text);
    }

    [Fact]
    public void AStationChosenOnTheMapIsTheTicketBought()
    {
        Make<route1>("map");
        Make<BUY>("buy");
        // One frame passes after the map is made and before any click, as in every test here.
        Frames(1);
        Click("Button13");
        AssertTicket("循礼门", "4元", "2号线");
        Click("Button29");
        // A route with a transfer fills the change label with the first line, the transfer station
        // and the last line, joined by newlines and pipe characters.
        AssertTicket("东吴大道", "6元", "2号线\n|\n|\n循礼门\n|\n|\n1号线");

        GameObject.Find("buy").SendMessage("OnClick");
        // The start station is not one clicked here, so it comes from route1 or BUY rather than
        // from the labels.
        Assert.Equal("杨家湾", WholePosScript.start);
        Assert.Equal("东吴大道", WholePosScript.end);
        Assert.Equal("Subway", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void EveryRouteWiresItsButtons()
    {
        Make<route2>("map");
        Frames(1);
        Click("Button_28");
        // An empty change label means no transfer. Clicking Button_27 next must give the same
        // ticket as Button_28.
        AssertTicket("光谷广场", "2元", "");
        Click("Button_27");
        AssertTicket("光谷广场", "2元", "");

        Make<route3>("map");
        Frames(1);
        Click("Button24");
        AssertTicket("沌阳大道", "5元", "2号线\n|\n中南路\n|\n4号线\n|\n王家湾\n|\n3号线");
        Click("Button11");
        AssertTicket("范湖", "4元", "2号线");

        Make<route4>("map");
        Frames(1);
        Click("Button28");
        AssertTicket("黄金口", "5元", "2号线\n|\n|\n洪山广场\n|\n|\n4号线");
    }
}
