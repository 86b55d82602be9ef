/*
 * Listener pair: change passes the new float max experience value; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorAvailableMaxExperienceConfigStateListener
    {
        void SurvivorAvailableMaxExperienceConfigChanged(float newValue);
        void SurvivorAvailableMaxExperienceConfigRemoved();
    }
}
