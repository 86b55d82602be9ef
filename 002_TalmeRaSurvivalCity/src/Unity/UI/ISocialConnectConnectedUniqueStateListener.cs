/*
 * Single callback contract delivering the new boolean social connect connected flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISocialConnectConnectedUniqueStateListener
    {
        void IsSocialConnectConnectedChanged(bool newValue);
    }
}
