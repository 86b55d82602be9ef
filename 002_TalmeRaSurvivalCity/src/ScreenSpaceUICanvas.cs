using UnityEngine;

/// <summary>
/// Marks the screen-space canvas, where dragged weapons are parented while they follow the
/// finger. The one in the loaded scene makes itself Instance when it wakes.
/// </summary>
public class ScreenSpaceUICanvas : MonoBehaviour
{
    public static ScreenSpaceUICanvas Instance { get; private set; }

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
