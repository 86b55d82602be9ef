/*
 * Listener pair: change passes the new integer food stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorFoodStatStateListener
    {
        void SurvivorFoodStatChanged(int newValue);
        void SurvivorFoodStatRemoved();
    }
}
