// Stand-in for Unity's built-in components and scene loading (Collider, CharacterController,
// ControllerColliderHit, Camera, AudioSource, AudioListener, GUIText, SceneManager), which can't be
// had here: only the members the scripts call. There is no physics, sound or drawing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
    }

    /// <summary>
    /// Move moves its object, and reports to the object's scripts the collider that the host put in
    /// its way, as Unity reports what a move runs into; nothing else collides.
    /// </summary>
    public class CharacterController : Collider
    {
        /// <summary>
        /// Host side: the collider that the next Move runs into.
        /// </summary>
        public Collider inTheWay;

        public void Move(Vector3 motion)
        {
            transform.position += motion;
            if (inTheWay == null)
                return;
            var hit = new ControllerColliderHit(inTheWay);
            inTheWay = null;
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToList())
                Host.Call(behaviour, "OnControllerColliderHit", hit);
        }
    }

    public class ControllerColliderHit
    {
        readonly Collider collider;

        internal ControllerColliderHit(Collider collider) => this.collider = collider;

        public GameObject gameObject => collider.gameObject;
    }

    public class Camera : Component
    {
        public float fieldOfView { get; set; } = 60;
    }

    public class AudioSource : Component
    {
        float level = 1;

        /// <summary>
        /// Held within 0..1, as in Unity.
        /// </summary>
        public float volume
        {
            get => level;
            set => level = Mathf.Clamp(value, 0, 1);
        }

        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public static class AudioListener
    {
        public static bool pause { get; set; }

        public static float volume { get; set; } = 1;
    }

    public class GUIText : Component
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// Drops the objects of the scene it leaves; the host builds what the new one holds.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            foreach (GameObject go in objects)
                go.inScene = false;
            objects.Clear();
            active = new Scene { name = sceneName };
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }

    public class InputField : Component
    {
        public string text { get; set; }
    }
}
