/*
 * Checks the swinging doors: a click starts a door turning around its goal object until it passes
 * its limit, and a later click changes nothing. Door<T> makes the door and, by reflection, sets
 * its public field named goal to a new object, so every door type is built the same way.
 */
using System;
using UnityEngine;
using Xunit;

public class SwingDoorTest : HostTest
{
    static GameObject Door<T>(float goalX, float x, float z) where T : MonoBehaviour, new()
    {
        GameObject door = Make<T>("door", x, 0, z).gameObject;
        // GetField returns null if T has no public instance field named goal, and SetValue would
        // then throw a NullReferenceException.
        typeof(T).GetField("goal").SetValue(door.GetComponent<T>(), Make("goal", goalX));
        return door;
    }

    [Fact]
    public void AClickSwingsTheDoorAboutItsGoalUntilItsLimit()
    {
        // Each door starts 2 units from its goal: door_1 at x -2 with its goal at 0, door_2 at
        // (-8, -2) around -8, door_4 at (-4, -2) around -4. turn is the y rotation after one
        // frame, and pastLimit tests the position the swing must reach.
        var doors = new (GameObject door, float goal, float turn, Func<Vector3, bool> pastLimit)[]
        {
            (Door<door_1>(0, -2, 0), 0, 0.5f, p => p.z > 1.202f),
            (Door<door_2>(-8, -8, -2), -8, -0.5f, p => p.x > -7.10791f),
            (Door<door_4>(-4, -4, -2), -4, -0.5f, p => p.x > -3.185963f),
        };
        foreach (var (door, goal, turn, pastLimit) in doors)
        {
            Transform swing = door.transform;
            Vector3 shut = swing.position;
            Frames(10);
            // Ten frames without a click must not move the door.
            Assert.Equal(shut, swing.position);
            door.SendMessage("OnMouseDown");
            Frames(1);
            Near(Quaternion.Euler(0, turn, 0), swing.rotation);
            Frames(100);
            Assert.True(pastLimit(swing.position));
            Vector3 offset = swing.position - new Vector3(goal, 0, 0);
            // The x–z distance from the goal stays 2, so the door orbits the goal rather than
            // sliding.
            Near(2, (float)Math.Sqrt(offset.x * offset.x + offset.z * offset.z));
            Vector3 open = swing.position;
            door.SendMessage("OnMouseDown");
            Frames(10);
            // The second click leaves the opened door where it is for ten frames.
            Assert.Equal(open, swing.position);
        }
    }

    [Fact]
    public void AClickOnEitherLeafOfDoorThreeOpensBoth()
    {
        foreach (bool clickFirst in new[] { true, false })
        {
            GameObject first = Door<door_3_1>(-6, -6, -2);
            GameObject second = Door<door_3_2>(-4.5f, -4.5f, -2);
            (clickFirst ? first : second).SendMessage("OnMouseDown");
            Frames(1);
            Near(Quaternion.Euler(0, -0.5f, 0), first.transform.rotation);
            Near(Quaternion.Euler(0, 0.5f, 0), second.transform.rotation);
            Frames(100);
            Assert.True(second.transform.position.x < -5.675293f);
            Assert.True(first.transform.position.x > -6 && first.transform.position.x <= -4.751465f);
            // The pair is deactivated before the next round makes a new pair, so only the new
            // leaves are active when it clicks.
            first.SetActive(false);
            second.SetActive(false);
        }
    }
}
