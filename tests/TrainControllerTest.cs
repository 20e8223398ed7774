/*
 * Follows one TrainController through a whole cycle, measuring how far the train moves toward
 * lower z each frame. It comes in slowing from z 142, stands, leaves speeding up, is put back at z
 * 142, and comes in again after a pause. Console output is captured in a StringWriter and restored
 * in finally, so the reset message can be checked and the console is not left redirected.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TrainControllerTest : HostTest
{
    [Fact]
    public void OneWholeCycle()
    {
        Make("trigger_train01");
        Transform train = Make<TrainController>("train", 0, 0, 142).transform;
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            // Step returns the z decrease over one frame. It is 1 on the first frame and between
            // 0.1 and 0.3 about 400 frames later.
            float Step()
            {
                float before = train.position.z;
                Frames(1);
                return before - train.position.z;
            }

            // Comes in slowing down.
            Near(1, Step());
            Frames(398);
            Assert.InRange(Step(), 0.1f, 0.3f);
            Frames(101);
            // Stands.
            float platform = train.position.z;
            Frames(990);
            Assert.Equal(platform, train.position.z);
            // Leaves speeding up.
            Frames(20);
            float early = Step();
            Frames(500);
            Assert.True(Step() > early && early > 0);
            // The reset message must not appear before the train is put back.
            Assert.DoesNotContain("reset", log.ToString());
            // Put back at z 142, then pauses.
            int frames = 0;
            // The loop stops after 1000 frames, so the assertion below fails rather than the test
            // hanging if z never comes back to exactly 142.
            while (train.position.z != 142 && frames++ < 1000)
                Frames(1);
            Assert.Contains("SendMessage reset has no receiver!", log.ToString());
            Frames(90);
            Assert.Equal(142, train.position.z);
            // Comes in again.
            Frames(15);
            Assert.True(train.position.z < 142);
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
