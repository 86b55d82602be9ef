/*
 * Single callback contract delivering the new boolean skill activation pending flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSkillActivationPendingStateListener
    {
        void IsSurvivorSkillActivationPendingChanged(bool newValue);
    }
}
