/*
 * Plays the escalator scripts in 0.1 s frames: path segments must hold still until their check
 * reports the player, then ride to an end and stay there, and looping movers must run by
 * themselves at a speed per second and go back to their start.
 */
using System;
using UnityEngine;
using Xunit;

public class EscalatorTest : HostTest
{
    [Fact]
    public void ASegmentRunsItsPathOnlyAfterThePlayerTouchedItsCheck()
    {
        pengzhuangti4 check = Make<pengzhuangti4>("check");
        pengzhuangti2 check2 = Make<pengzhuangti2>("check2");
        pengzhuangti4 check4 = Make<pengzhuangti4>("check4");
        pengzhuangti4 check5 = Make<pengzhuangti4>("check5");
        // Each row pairs a segment with its check, the check's contact count and a test of the end
        // position; segment 1, from z 2.6 and y 62, must finish at z ≥ 24.909 and y ≥ 70.175.
        var segments = new (Transform segment, GameObject check, Func<int> contact, Func<Vector3, bool> atEnd)[]
        {
            (Make<ForwardMover>("segment 1", 0, 62, 2.6f).transform, check.gameObject, () => check.PlayerContact, p => p.z >= 24.909f && p.y >= 70.175f),
            (Make<SegmentMover2>("segment 2", -0.385f, 60.714f, -28.894f).transform, check2.gameObject, () => check2.PlayerContact, p => p.z > -18.625f && p.y <= 55.514f),
            (Make<SegmentMover4>("segment 4", 22.425f, 61.204f, 2.186f).transform, check4.gameObject, () => check4.PlayerContact, p => p.z >= 27.009f && p.y >= 71.407f),
            (Make<SegmentMover5>("segment 5", 22.425f, 71.407f, 27).transform, check5.gameObject, () => check5.PlayerContact, p => p.z <= 1.892f && p.y <= 61.204f),
        };

        Vector3[] start = Array.ConvertAll(segments, s => s.segment.position);
        Frames(50, 0.1f);
        for (int i = 0; i < 4; i++)
        {
            Assert.Equal(start[i], segments[i].segment.position);
            // Both names are delivered, yet the count must read 1.
            segments[i].check.SendMessage("OnTriggerEnter", Other("FPS"));
            segments[i].check.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
            Assert.Equal(1, segments[i].contact());
        }
        // Sixty seconds is enough for every segment to arrive; the next five must leave it in
        // place with the count back at 0.
        Frames(600, 0.1f);
        Vector3[] end = Array.ConvertAll(segments, s => s.segment.position);
        Frames(50, 0.1f);
        for (int i = 0; i < 4; i++)
        {
            Assert.True(segments[i].atEnd(end[i]), segments[i].segment.name + " ends at " + end[i]);
            Assert.Equal(0, segments[i].contact());
            Assert.Equal(end[i], segments[i].segment.position);
        }
    }

    [Fact]
    public void LoopsRunOnTheirOwnAtTheirSpeedAndJumpBackToTheStart()
    {
        Transform down = Make<move2>("loop 2", -0.385f, 60.714f, -28.894f).transform;
        Transform up = Make<move4>("loop 4", 22.425f, 61.204f, 2.186f).transform;
        // Half a second played at 10 frames a second moves them as far as at any frame rate.
        Frames(5, 0.1f);
        // After 0.5 s loop 2 gains 0.5 × 0.55 = 0.275 in z and loop 4 gains 0.375.
        Near(-28.894f + 0.5f * 0.55f, down.position.z, 0.02f);
        Near(2.186f + 0.5f * 0.75f, up.position.z, 0.02f);
        float lowest = 100, highest = 0, downFurthest = -100, upFurthest = 0;
        for (int frame = 0; frame < 500; frame++)
        {
            Frames(1, 0.1f);
            lowest = Math.Min(lowest, down.position.y);
            downFurthest = Math.Max(downFurthest, down.position.z);
            highest = Math.Max(highest, up.position.y);
            upFurthest = Math.Max(upFurthest, up.position.z);
        }
        Near(55.514f, lowest, 0.05f);
        // A frame moves loop 2 about 0.055 in z, so the furthest point seen can fall short of the
        // end by up to one step.
        Near(-18.544f, downFurthest, 0.1f);
        Near(71.407f, highest, 0.05f);
        Near(27.378f, upFurthest, 0.1f);
        // Ending below the furthest z shows each loop went back instead of stopping.
        Assert.True(down.position.z < -18.6f && up.position.z < 27.3f);
    }
}
