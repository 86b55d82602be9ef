/*
 * Listener pair: change passes the new float experience gain; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorExperienceGainStateListener
    {
        void SurvivorExperienceGainChanged(float newValue);
        void SurvivorExperienceGainRemoved();
    }
}
