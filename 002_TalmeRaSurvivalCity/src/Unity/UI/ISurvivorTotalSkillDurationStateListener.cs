/*
 * Listener pair: change passes the new integer total skill duration; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorTotalSkillDurationStateListener
    {
        void SurvivorTotalSkillDurationChanged(int newValue);
        void SurvivorTotalSkillDurationRemoved();
    }
}
