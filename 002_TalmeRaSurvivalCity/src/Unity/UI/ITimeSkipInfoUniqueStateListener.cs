/*
 * Listener pair: change passes a long seconds value and Costs together; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITimeSkipInfoUniqueStateListener
    {
        void TimeSkipInfoChanged(long newSeconds, Costs newCosts);
        void TimeSkipInfoRemoved();
    }
}
