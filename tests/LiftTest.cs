/*
 * Drives the lift through its buttons and trigger zones, stepping frames and checking the car's
 * height and the x positions of its two pairs of sliding doors. The constructor builds the car and
 * the four door leaves that every test reads. Each test then makes the buttons or zones it needs
 * and reads the results after a set number of frames.
 */
using UnityEngine;
using Xunit;

public class LiftTest : HostTest
{
    readonly Transform car;
    readonly Transform innerLeft;
    readonly Transform innerRight;
    readonly Transform outerLeft;
    readonly Transform outerRight;

    public LiftTest()
    {
        // The car starts at y 56.6, the lower stop that the send-down ride in ARideUpAndDown must
        // come back to.
        car = Make<elev>("movable part", 0, 56.6f, 0).transform;
        // The car runs along its local forward, which the scene turns to world up.
        car.rotation = Quaternion.Euler(-90, 0, 0);
        innerLeft = Make<LeftDoorSlider>("door(l)", -2.777f).transform;
        innerRight = Make<RightDoorSlider>("door(r)", -2.157f).transform;
        outerLeft = Make<LeftOuterDoor>("-door(l)", -2.777f).transform;
        outerRight = Make<RightOuterDoor>("-door(r)", -2.157f).transform;
    }

    static void Click<T>() where T : MonoBehaviour, new() => Make<T>("button").gameObject.SendMessage("OnMouseDown");

    void AssertDoors(Transform left, Transform right, bool open)
    {
        // A closed leaf is at its starting x. An open leaf is 0.54 further out: left from -2.777
        // to -3.317, right from -2.157 to -1.567. Either state is accepted within 0.1.
        Near(open ? -3.317f : -2.777f, left.position.x, 0.1f);
        Near(open ? -1.567f : -2.157f, right.position.x, 0.1f);
    }

    [Fact]
    public void ARideUpAndDown()
    {
        Click<LiftDownButton>();
        Frames(20, 0.1f);
        // Zero tolerance asks for exactly 56.8, 0.2 above the start, after 20 frames.
        Near(56.8f, car.position.y, 0);
        AssertDoors(outerLeft, outerRight, true);

        Click<LiftUpButton>();
        Frames(30, 0.1f);
        // Thirty frames in, the car is only part way up, between 57.6 and 57.8, so the climb to
        // 62.1 is gradual rather than a jump.
        Assert.InRange(car.position.y, 57.6f, 57.8f);
        Frames(200, 0.1f);
        Near(62.1f, car.position.y, 0.03f);
        AssertDoors(innerLeft, innerRight, true);
        AssertDoors(outerLeft, outerRight, false);

        Make<LiftSendDownButton>("inside button").gameObject.SendMessage("OnMouseDown");
        Frames(80, 0.1f);
        Near(56.6f, car.position.y, 0.1f);
        // The 0.1 tolerance alone would accept a stop slightly above 56.6, so this excludes
        // overshooting upward on the way down.
        Assert.True(car.position.y <= 56.6f);
        AssertDoors(innerLeft, innerRight, false);
        AssertDoors(outerLeft, outerRight, true);

        // Clicking the car itself sends it back up to exactly 62.1 within 20 frames.
        Click<MovablePartLift>();
        Frames(20, 0.1f);
        Near(62.1f, car.position.y, 0);
        AssertDoors(innerLeft, innerRight, true);
    }

    [Fact]
    public void OnlyFpsWalkingInClosesTheDoors()
    {
        // Both pairs must be open before the zones are entered, so that the third-person entries
        // can be seen to leave them open and only the FPS entries to close them.
        Click<MovablePartLift>();
        Click<LiftDownButton>();
        Frames(20, 0.1f);
        GameObject inner = Make<DoorCloseOnFps>("inner zone").gameObject;
        GameObject outer = Make<Fu1_lift_close2doors>("outer zone").gameObject;

        inner.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
        outer.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
        Frames(20, 0.1f);
        AssertDoors(innerLeft, innerRight, true);
        AssertDoors(outerLeft, outerRight, true);

        inner.SendMessage("OnTriggerEnter", Other("FPS"));
        outer.SendMessage("OnTriggerEnter", Other("FPS"));
        Frames(20, 0.1f);
        AssertDoors(innerLeft, innerRight, false);
        AssertDoors(outerLeft, outerRight, false);
    }
}
