/*
 * Single callback contract delivering the new boolean skill unlocked flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSkillUnlockedStateListener
    {
        void IsSurvivorSkillUnlockedChanged(bool newValue);
    }
}
