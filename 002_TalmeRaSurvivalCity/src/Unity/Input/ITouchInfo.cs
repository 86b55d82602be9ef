/*
 * One touch: its id, its System.Numerics screen position, and its TouchState.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public interface ITouchInfo
    {
        int TouchId { get; }
        Vector2 ScreenPosition { get; }
        TouchState TouchState { get; }
    }
}
