/*
 * Listener pair: change passes the new integer total cooldown; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITotalCooldownStateListener
    {
        void TotalCooldownChanged(int newValue);
        void TotalCooldownRemoved();
    }
}
