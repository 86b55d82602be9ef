/*
 * Listener pair: change passes display name, level, social system id and switch action together in
 * one call; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISocialConnectSwitchAccountsUIUniqueStateListener
    {
        void SocialConnectSwitchAccountsUIChanged(string newDisplayName, int newLevel, SocialSystemIds newSocialSystemId, SocialSwitchAction newSocialSwitchAction);
        void SocialConnectSwitchAccountsUIRemoved();
    }
}
