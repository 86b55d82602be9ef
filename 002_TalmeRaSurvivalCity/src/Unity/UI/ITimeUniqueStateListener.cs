/*
 * Listener pair: change passes the new float time; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITimeUniqueStateListener
    {
        void TimeChanged(float newValue);
        void TimeRemoved();
    }
}
