/*
 * Checks a gate pair: the constructor presses the button and plays one frame, which must tilt the
 * left arm to z -44° and the right to z 44°; only the collider named ThirdPersonController leaving
 * the zone turns both back to 0 within a frame.
 */
using UnityEngine;
using Xunit;

public class GateTest : HostTest
{
    readonly LeftArmTilt left;
    readonly RightArmTilt right;
    readonly GameObject zone;

    public GateTest()
    {
        left = Make<LeftArmTilt>("zhajimenl (3)");
        right = Make<RightArmTilt>("zhajimenr (3)");
        zone = Make<GateCloseTrigger3>("zone").gameObject;
        Make<GateRunButton3>("button").gameObject.SendMessage("OnMouseDown");
        Frames(1);
    }

    [Fact]
    public void TheButtonOpensThePairAndThePlayerLeavingClosesIt()
    {
        Near(Quaternion.Euler(0, 0, -44), left.transform.rotation);
        Near(Quaternion.Euler(0, 0, 44), right.transform.rotation);
        zone.SendMessage("OnTriggerExit", Other("ThirdPersonController"));
        Frames(1);
        Near(Quaternion.Euler(0, 0, 0), left.transform.rotation);
        Near(Quaternion.Euler(0, 0, 0), right.transform.rotation);
    }

    [Fact]
    public void AnotherNameLeavingLeavesItOpen()
    {
        zone.SendMessage("OnTriggerExit", Other("FPS"));
        Frames(1);
        Near(Quaternion.Euler(0, 0, -44), left.transform.rotation);
        Near(Quaternion.Euler(0, 0, 44), right.transform.rotation);
    }
}
