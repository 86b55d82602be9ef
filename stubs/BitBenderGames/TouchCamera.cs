// Stand-in for the BitBenderGames mobile touch camera (TouchInputController, MobileTouchCamera):
// plain behaviours on the camera; no touch moves the camera here.
using UnityEngine;

namespace BitBenderGames
{
    /// <summary>Turns touches into camera moves; enabled and disabled by the game's drags.</summary>
    public class TouchInputController : MonoBehaviour
    {
    }

    /// <summary>Moves and zooms the camera by touch.</summary>
    public class MobileTouchCamera : MonoBehaviour
    {
        public float CamZoomMin { get; set; } = 4f;
    }
}
