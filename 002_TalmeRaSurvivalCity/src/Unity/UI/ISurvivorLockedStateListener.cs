/*
 * Single callback contract delivering the new boolean survivor locked flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorLockedStateListener
    {
        void IsSurvivorLockedChanged(bool newValue);
    }
}
