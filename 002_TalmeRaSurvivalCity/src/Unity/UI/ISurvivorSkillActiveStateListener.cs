/*
 * Single callback contract delivering the new boolean skill active flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSkillActiveStateListener
    {
        void IsSurvivorSkillActiveChanged(bool newValue);
    }
}
