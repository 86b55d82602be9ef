/*
 * Listener pair: change passes the new integer intelligence stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIntelligenceStatStateListener
    {
        void SurvivorIntelligenceStatChanged(int newValue);
        void SurvivorIntelligenceStatRemoved();
    }
}
