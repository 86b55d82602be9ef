/*
 * Action that shows a disconnect prompt for a social account, carrying the display name, the
 * level, which social system is meant and which switch action applies.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class ShowDisconnectFacebookAccountAction : Entitas.IComponent
    {
        public string displayName;
        public int level;
        public SocialSystemIds socialSystemId;
        public SocialSwitchAction socialSwitchAction; 
    }
}
#pragma warning restore CS1591
