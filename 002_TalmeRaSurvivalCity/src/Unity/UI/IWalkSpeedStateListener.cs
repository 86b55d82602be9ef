/*
 * Declares two callbacks: one receives the new float speed, the other takes nothing on removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWalkSpeedStateListener
    {
        void WalkSpeedChanged(float newValue);
        void WalkSpeedRemoved();
    }
}
