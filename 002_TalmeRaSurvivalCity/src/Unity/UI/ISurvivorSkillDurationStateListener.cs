/*
 * Listener pair: change passes the new integer skill duration; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSkillDurationStateListener
    {
        void SurvivorSkillDurationChanged(int newValue);
        void SurvivorSkillDurationRemoved();
    }
}
