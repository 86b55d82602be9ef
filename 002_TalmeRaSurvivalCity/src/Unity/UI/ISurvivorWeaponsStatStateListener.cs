/*
 * Listener pair: change passes the new integer weapons stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorWeaponsStatStateListener
    {
        void SurvivorWeaponsStatChanged(int newValue);
        void SurvivorWeaponsStatRemoved();
    }
}
