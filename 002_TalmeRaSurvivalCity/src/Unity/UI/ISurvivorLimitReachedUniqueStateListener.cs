/*
 * Single callback contract delivering the new boolean survivor limit reached flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorLimitReachedUniqueStateListener
    {
        void IsSurvivorLimitReachedChanged(bool newValue);
    }
}
