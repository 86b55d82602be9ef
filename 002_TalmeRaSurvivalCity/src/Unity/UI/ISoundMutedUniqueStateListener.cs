/*
 * Single callback contract delivering the new boolean sound muted flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISoundMutedUniqueStateListener
    {
        void IsSoundMutedChanged(bool newValue);
    }
}
