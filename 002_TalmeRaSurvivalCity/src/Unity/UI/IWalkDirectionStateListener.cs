/*
 * Declares two callbacks: one receives the new System.Numerics Vector2, the other takes nothing on
 * removal.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWalkDirectionStateListener
    {
        void WalkDirectionChanged(Vector2 newValue);
        void WalkDirectionRemoved();
    }
}
