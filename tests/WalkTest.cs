/*
 * Checks the ctrl walker and the camera script from input set by the tests: W walks along the
 * camera's forward and falls, LeftShift doubles the step, escalator end objects start and stop a
 * ride, and the mouse turns and zooms the camera within limits. The static ctrl.CanRemove is true
 * during a ride and false once its end is met. The constructor gives the walker a
 * CharacterController and a camera turned 90° about y.
 */
using UnityEngine;
using Xunit;

public class WalkTest : HostTest
{
    readonly ctrl walker;

    public WalkTest()
    {
        walker = Make<ctrl>("ThirdPersonController");
        walker.gameObject.AddComponent<CharacterController>();
        walker.cam = Make("Camera");
        // The camera looks along world x.
        walker.cam.transform.rotation = Quaternion.Euler(0, 90, 0);
    }

    [Fact]
    public void WHeldWalksAlongTheCameraAndFalls()
    {
        // One frame with W held moves +4 along x, the camera's forward; y drops by 4 and z stays
        // 0.
        Input.SetKey(KeyCode.W, true);
        Frames(1);
        Near(4, walker.transform.position.x);
        Near(-4, walker.transform.position.y);
        Near(0, walker.transform.position.z);
    }

    [Fact]
    public void LeftShiftDoublesTheStep()
    {
        Input.SetKey(KeyCode.W, true);
        Input.SetKey(KeyCode.LeftShift, true);
        // Two frames pass before x is read, so the delta below is a single frame's step: 8 with
        // shift, then 4 again without.
        Frames(2);
        float x = walker.transform.position.x;
        Frames(1);
        Near(8, walker.transform.position.x - x);
        Input.SetKey(KeyCode.LeftShift, false);
        Frames(2);
        x = walker.transform.position.x;
        Frames(1);
        Near(4, walker.transform.position.x - x);
    }

    void AssertRides(float x, float y)
    {
        Assert.True(ctrl.CanRemove);
        Vector3 before = walker.transform.position;
        Frames(1);
        Near(x, walker.transform.position.x - before.x);
        Near(y, walker.transform.position.y - before.y);
    }

    [Fact]
    public void EscalatorEndsStartAndEndTheRide()
    {
        Input.SetKey(KeyCode.W, true);
        // Each tuple gives the start name, the end name and the per-frame x and y during the ride.
        // The B-2 ride starts at its b end and goes down, the reverse of B-1.
        foreach (var (start, end, x, y) in new[] { ("diantiB-1a", "diantiB-1b", -5, 2.2f), ("diantiB-2b", "diantiB-2a", 5, -2.2f), ("diantiD-a", "diantiD-b", 5, 2.2f) })
        {
            walker.gameObject.SendMessage("OnTriggerEnter", Other(start));
            AssertRides(x, y);
            walker.gameObject.SendMessage("OnTriggerEnter", Other(end));
            Assert.False(ctrl.CanRemove);
        }
        // The diantiD-1 ends are met by the controller's move, walking and riding.
        CharacterController controller = walker.GetComponent<CharacterController>();
        controller.inTheWay = Other("diantiD-1a");
        Frames(1);
        AssertRides(5, 2.2f);
        // Meeting the other end on the next move ends the ride.
        controller.inTheWay = Other("diantiD-1b");
        Frames(1);
        Assert.False(ctrl.CanRemove);
    }

    [Fact]
    public void TheMouseTurnsTheCameraWithinItsPitchAndZoomLimits()
    {
        camera look = Make<camera>("Main Camera");
        look.ca = look.gameObject.AddComponent<Camera>();
        Input.SetAxis("Mouse X", 3);
        Input.SetAxis("Mouse Y", 4);
        Input.SetAxis("Mouse ScrollWheel", 5);
        Frames(1);
        // Mouse Y 4 pitches the camera to -40, read back as 320. Mouse X 3 yaws it 30, and scroll
        // 5 narrows the field of view to 15.
        Near(320, look.transform.localEulerAngles.x);
        Near(30, look.transform.localEulerAngles.y);
        Near(15, look.ca.fieldOfView);
        Input.SetAxis("Mouse Y", -10);
        Input.SetAxis("Mouse ScrollWheel", -2);
        Frames(1);
        // Mouse Y -10 brings pitch from -40 to 60, and yaw adds another 30. Scroll -2 widens the
        // field of view from 15 to 35, 10 per unit.
        Near(60, look.transform.localEulerAngles.x);
        Near(60, look.transform.localEulerAngles.y);
        Near(35, look.ca.fieldOfView);
        Frames(10);
        // Ten more frames with the same input hold pitch at 60 and stop the widening at a field of
        // view of 90, the limits the test title names.
        Near(60, look.transform.localEulerAngles.x);
        Near(90, look.ca.fieldOfView);
    }
}
