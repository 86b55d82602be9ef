/*
 * Listener pair: change passes the new integer total move delay; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITotalMoveDelayStateListener
    {
        void TotalMoveDelayChanged(int newValue);
        void TotalMoveDelayRemoved();
    }
}
