/*
 * Checks that each trigger zone, when the ThirdPersonController enters it, copies its spots'
 * templates onto those spots and sets the help text. The constructor makes sixteen named spots,
 * each at its own x, z and y turn, and gives each a template far below at y -100. A copy found at
 * its spot's x and z, turned like the spot, can therefore only have been placed there by the
 * spawn. AssertSpawnedOnce renames each copy it checks, which counts it and keeps the next check
 * from finding it again.
 */
using System;
using UnityEngine;
using Xunit;

public class SpawnZoneTest : HostTest
{
    const string Machine = "请用鼠标左键点击售票机！";
    const string Gates = "请选择您要进入的入口,并用鼠标左键点击该入口右侧的闸机";

    readonly GUIText help;

    public SpawnZoneTest()
    {
        help = Make<GUIText>("sj");
        string[] spots = { "s1", "s2", "s3", "s4", "s5", "s6", "s7", "s9(1)", "s9(2)", "s10(1)", "s10(2)", "s11", "s11(1)", "s12", "s13(1)", "s13(2)" };
        for (int i = 0; i < spots.Length; i++)
        {
            // Spot i stands at (i, 60, -i) turned 10·i degrees. For example, "s9(1)" is index 7,
            // at (7, 60, -7) turned 70°.
            creat spot = Make<creat>(spots[i], i, 60, -i);
            spot.transform.rotation = Quaternion.Euler(0, 10 * i, 0);
            spot.newobject1 = Make("part of " + spots[i], 0, -100, 0).transform;
        }
    }

    /// <summary>
    /// Takes the one copy that the spot made, and checks that it stands where the spot stands.
    /// </summary>
    static void AssertSpawnedOnce(string spot)
    {
        GameObject copy = GameObject.Find("part of " + spot + "(Clone)");
        Assert.NotNull(copy);
        Transform at = GameObject.Find(spot).transform;
        Near(at.position.x, copy.transform.position.x);
        Near(at.position.z, copy.transform.position.z);
        Near(at.rotation, copy.transform.rotation);
        copy.name = "counted";
        // After the rename, a second copy of the same template would still be found, so this
        // proves exactly one copy was made.
        Assert.Null(GameObject.Find("part of " + spot + "(Clone)"));
    }

    [Fact]
    public void ThePlayerEnteringEachZoneSpawnsItsPartsAndShowsItsHelp()
    {
        // Each row gives the component to add, the spots it must spawn at, and the help text
        // expected, or null for none. show8 spawns at s3 just like show3.
        var zones = new (Func<GameObject, Component> add, string[] spots, string text)[]
        {
            (go => go.AddComponent<show1>(), new[] { "s1" }, null),
            (go => go.AddComponent<show2>(), new[] { "s2" }, null),
            (go => go.AddComponent<show3>(), new[] { "s3" }, Machine),
            (go => go.AddComponent<show4>(), new[] { "s4" }, null),
            (go => go.AddComponent<show5>(), new[] { "s5" }, Gates),
            (go => go.AddComponent<show6>(), new[] { "s6" }, null),
            (go => go.AddComponent<show7>(), new[] { "s7" }, null),
            (go => go.AddComponent<show8>(), new[] { "s3" }, null),
            (go => go.AddComponent<show11>(), new[] { "s11", "s11(1)" }, null),
            (go => go.AddComponent<show12>(), new[] { "s12" }, Gates),
            (go => go.AddComponent<RelayToS9One>(), new[] { "s9(1)" }, null),
            (go => go.AddComponent<RelayToS9Two>(), new[] { "s9(2)" }, null),
            (go => go.AddComponent<TicketBoothOne>(), new[] { "s10(1)" }, Machine),
            (go => go.AddComponent<RelayToS10Two>(), new[] { "s10(2)" }, null),
            (go => go.AddComponent<RelayToS13One>(), new[] { "s13(1)" }, null),
            (go => go.AddComponent<RelayToS13Two>(), new[] { "s13(2)" }, null),
        };
        foreach (var (add, spots, text) in zones)
        {
            GameObject zone = add(Make("zone")).gameObject;
            // Each zone is entered twice. Because the earlier copies were renamed and the help was
            // cleared, both entries must spawn anew and set the text again.
            for (int entry = 0; entry < 2; entry++)
            {
                help.text = "";
                zone.SendMessage("OnTriggerEnter", Other("ThirdPersonController"));
                foreach (string spot in spots)
                    AssertSpawnedOnce(spot);
                Assert.Equal(text ?? "", help.text);
            }
            if (text != null)
            {
                // Only zones that show help are checked for clearing it on exit.
                zone.SendMessage("OnTriggerExit", Other("ThirdPersonController"));
                Assert.Equal("", help.text);
            }
            // Renaming leaves each newly made "zone" the only object with that name.
            zone.name = "used zone";
        }
    }

    [Fact]
    public void AnotherNameSpawnsNothingAndLeavesTheHelp()
    {
        // Entering and leaving under another name spawns nothing and leaves the help text as it
        // was set, not cleared.
        GameObject zone = Make<show3>("zone").gameObject;
        help.text = Gates;
        zone.SendMessage("OnTriggerEnter", Other("FPS"));
        zone.SendMessage("OnTriggerExit", Other("FPS"));
        Assert.Null(GameObject.Find("part of s3(Clone)"));
        Assert.Equal(Gates, help.text);
    }
}
