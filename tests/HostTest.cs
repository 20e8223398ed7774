using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scene, WholePosScript and ctrl.CanRemove are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host's part: each test starts on an empty scene and builds the objects its job finds
/// by name, then delivers Unity's messages and frames.
/// </summary>
public abstract class HostTest
{
    protected HostTest()
    {
        SceneManager.LoadScene("test");
        foreach (KeyCode key in System.Enum.GetValues<KeyCode>())
            Input.SetKey(key, false);
        foreach (string axis in new[] { "Mouse X", "Mouse Y", "Mouse ScrollWheel" })
            Input.SetAxis(axis, 0);
        ctrl.CanRemove = false;
        WholePosScript.end = "NULL";
    }

    protected static GameObject Make(string name, float x = 0, float y = 0, float z = 0)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    protected static T Make<T>(string name, float x = 0, float y = 0, float z = 0) where T : Component, new() =>
        Make(name, x, y, z).AddComponent<T>();

    /// <summary>
    /// The collider of an object of that name, as a trigger message hands it on.
    /// </summary>
    protected static Collider Other(string name) => Make<Collider>(name);

    protected static void Frames(int count, float deltaTime = 0.02f)
    {
        for (int i = 0; i < count; i++)
            Host.Frame(deltaTime);
    }

    protected static void Near(float expected, float actual, float tolerance = 0.001f) =>
        Assert.InRange(actual, expected - tolerance, expected + tolerance);

    protected static void Near(Quaternion expected, Quaternion actual)
    {
        // q and -q are the same rotation.
        float dot = expected.x * actual.x + expected.y * actual.y + expected.z * actual.z + expected.w * actual.w;
        Near(1, System.Math.Abs(dot));
    }
}
