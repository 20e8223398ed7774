/*
 * Checks the ticket gates. When the ThirdPersonController enters a zone and a trip end is set, the
 * zone turns its pair of numbered arms to Open, and on exit back to Closed. The constructor makes
 * 37 arms, from "GameObject" to "GameObject36", all turned to Untouched, so an arm no script has
 * moved is told apart from one set Open or Closed. WholePosScript.end is static; the tests that
 * expect gates to open set it first. Every arm made here is a LeftArmTilt, whose open and closed
 * rotations are the Open and Closed constants.
 */
using System;
using UnityEngine;
using Xunit;

public class StationGateTest : HostTest
{
    static readonly Quaternion Open = Quaternion.Euler(0, 0, -44);
    static readonly Quaternion Closed = Quaternion.Euler(0, 0, 0);
    static readonly Quaternion Untouched = Quaternion.Euler(0, 30, 0);

    public StationGateTest()
    {
        for (int i = 0; i <= 36; i++)
            Make<LeftArmTilt>(i == 0 ? "GameObject" : "GameObject" + i).transform.rotation = Untouched;
    }

    /// <summary>
    /// Arm 0 is the one whose name has no number.
    /// </summary>
    static Quaternion Arm(int number) => GameObject.Find(number == 0 ? "GameObject" : "GameObject" + number).transform.rotation;

    static GameObject Zone<T>() where T : MonoBehaviour, new()
    {
        GameObject zone = Make<T>("zone").gameObject;
        // One frame passes after a zone is made and before anything enters it.
        Frames(1);
        return zone;
    }

    [Fact]
    public void WithATicketEachGateOpensForThePlayerAndClosesBehindIt()
    {
        WholePosScript.end = "循礼门";
        // Zone<T> is passed as a method group, so each zone is made only on its turn in the loop,
        // after the previous one has been renamed. The pairs are consecutive arms from 3 up; arm 2
        // belongs to no pair.
        var gates = new (Func<GameObject> zone, int left, int right)[]
        {
            (Zone<trigger>, 0, 1), (Zone<trigger23>, 3, 4), (Zone<trigger22>, 5, 6), (Zone<trigger21>, 7, 8),
            (Zone<trigger20>, 9, 10), (Zone<trigger11>, 11, 12), (Zone<trigger12>, 13, 14), (Zone<trigger13>, 15, 16),
            (Zone<trigger31>, 17, 18), (Zone<trigger32>, 19, 20), (Zone<trigger33>, 21, 22), (Zone<trigger34>, 23, 24),
            (Zone<trigger35>, 25, 26), (Zone<trigger41>, 27, 28), (Zone<trigger42>, 29, 30), (Zone<trigger43>, 31, 32),
            (Zone<trigger44>, 33, 34), (Zone<trigger45>, 35, 36),
        };
        foreach (var (make, left, right) in gates)
        {
            GameObject zone = make();
            zone.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
            Frames(1);
            Near(Open, Arm(left));
            Near(Open, Arm(right));
            zone.SendMessage("OnTriggerExit", Other("ThirdPersonController"));
            Frames(1);
            Near(Closed, Arm(left));
            Near(Closed, Arm(right));
            zone.name = "used zone";
        }
    }

    [Fact]
    public void WithoutATicketNothingOpens()
    {
        // This test does not set WholePosScript.end, and entering must leave both arms at
        // Untouched.
        GameObject zone = Zone<trigger>();
        zone.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
        Frames(1);
        Near(Untouched, Arm(0));
        Near(Untouched, Arm(1));
    }

    [Fact]
    public void OnceLeftAGateStaysClosed()
    {
        WholePosScript.end = "循礼门";
        GameObject zone = Zone<trigger>();
        // An FPS entry and exit move nothing.
        zone.SendMessage("OnTriggerEnter", Other("FPS"));
        zone.SendMessage("OnTriggerExit", Other("FPS"));
        Frames(1);
        Near(Untouched, Arm(0));
        // Enter, exit and enter again by the player within one frame ends with both arms Closed,
        // so a gate once left does not reopen.
        zone.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
        zone.SendMessage("OnTriggerExit", Other("ThirdPersonController"));
        zone.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
        Frames(1);
        Near(Closed, Arm(0));
        Near(Closed, Arm(1));
    }

    [Fact]
    public void EachArmOpensAndClosesToItsOwnRotation()
    {
        // Each arm type opens on "run" and closes on "closenow", each by the next frame; a frame
        // with no message leaves Untouched. For example, LeftArmRoll opens to z 44 but closes to y
        // 180, not to the identity rotation.
        var arms = new (Func<GameObject, Component> add, Quaternion open, Quaternion closed)[]
        {
            (go => go.AddComponent<LeftArmTilt>(), Quaternion.Euler(0, 0, -44), Quaternion.Euler(0, 0, 0)),
            (go => go.AddComponent<RightArmTilt>(), Quaternion.Euler(0, 0, 44), Quaternion.Euler(0, 0, 0)),
            (go => go.AddComponent<LeftArmRoll>(), Quaternion.Euler(0, 0, 44), Quaternion.Euler(0, 180, 0)),
            (go => go.AddComponent<RightArmRoll>(), Quaternion.Euler(0, 0, -44), Quaternion.Euler(0, 180, 0)),
            (go => go.AddComponent<LeftArmPitch>(), Quaternion.Euler(-44, 0, 0), Quaternion.Euler(0, 90, 0)),
            (go => go.AddComponent<RightArmPitch>(), Quaternion.Euler(44, 0, 0), Quaternion.Euler(0, 90, 0)),
        };
        foreach (var (add, open, closed) in arms)
        {
            GameObject arm = add(Make("arm")).gameObject;
            arm.transform.rotation = Untouched;
            Frames(1);
            Near(Untouched, arm.transform.rotation);
            arm.SendMessage("run");
            Frames(1);
            Near(open, arm.transform.rotation);
            arm.SendMessage("closenow");
            Frames(1);
            Near(closed, arm.transform.rotation);
        }
    }

    [Fact]
    public void TheMarkerPicksTheArcPairThatSwings()
    {
        for (int i = 1; i <= 22; i++)
            Make("Arc" + i.ToString("000"));
        var switcher = Make<ArcSwitcher>("switch");
        switcher.Marker = Make("zhaji1-1b");
        // The entrant is named "anyone", so the choice of arcs rests on the marker's name.
        // "zhaji1-1b" turns Arc001 to y 270 and Arc002 to y 90.
        switcher.gameObject.SendMessage("OnTriggerEnter", Other("anyone"));
        Near(270, GameObject.Find("Arc001").transform.eulerAngles.y);
        Near(90, GameObject.Find("Arc002").transform.eulerAngles.y);

        switcher.Marker.name = "zhaji4-2a";
        switcher.gameObject.SendMessage("OnTriggerEnter", Other("anyone"));
        // Renaming the marker selects Arc020 and Arc021. Arc001 keeps its earlier 270, and Arc019
        // compares exactly equal to identity, so it was not touched.
        Near(Quaternion.Euler(0, 0, 157.38f), GameObject.Find("Arc020").transform.rotation);
        Near(Quaternion.Euler(0, 180, 157.38f), GameObject.Find("Arc021").transform.rotation);
        Near(270, GameObject.Find("Arc001").transform.eulerAngles.y);
        Assert.Equal(new Quaternion(0, 0, 0, 1), GameObject.Find("Arc019").transform.rotation);
    }
}
