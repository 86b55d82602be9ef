/*
 * Listener pair: change passes the new integer day number; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartDayUIUniqueStateListener
    {
        void StartDayUIChanged(int newNumber);
        void StartDayUIRemoved();
    }
}
