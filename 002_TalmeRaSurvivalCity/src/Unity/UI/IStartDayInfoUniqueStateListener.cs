/*
 * Listener pair: change passes the new StartDayResponse value; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartDayInfoUniqueStateListener
    {
        void StartDayInfoChanged(StartDayResponse newValue);
        void StartDayInfoRemoved();
    }
}
