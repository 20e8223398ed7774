// Stand-in for NGUI's UILabel and UIEventListener, which can't be had here: only the members the
// scripts call. NGUI's input is not simulated: the host sends OnClick to the clicked object.
using UnityEngine;

public class UILabel : Component
{
    public string text { get; set; }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    void OnClick() => onClick?.Invoke(gameObject);

    /// <summary>
    /// The listener on go, added if it has none.
    /// </summary>
    public static UIEventListener Get(GameObject go) => go.GetComponent<UIEventListener>() ?? go.AddComponent<UIEventListener>();
}
