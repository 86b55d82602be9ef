using UnityEngine;

/// <summary>
/// Marks the canvas drawn over everything, where dragged copies of UI elements are parented
/// while they follow the finger. The one in the loaded scene makes itself Instance when it
/// wakes.
/// </summary>
public class OverlayUICanvas : MonoBehaviour
{
    public static OverlayUICanvas Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }
}
