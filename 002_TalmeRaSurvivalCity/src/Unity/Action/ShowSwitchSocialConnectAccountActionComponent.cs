/*
 * Action that shows a switch prompt for a social-connect account, carrying display name, level,
 * social system id and the pending switch action.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class ShowSwitchSocialConnectAccountActionComponent : Entitas.IComponent
    {
        public string displayName;
        public int level;
        public SocialSystemIds socialSystemId;
        public SocialSwitchAction socialSwitchAction; 
    }
}
#pragma warning restore CS1591
