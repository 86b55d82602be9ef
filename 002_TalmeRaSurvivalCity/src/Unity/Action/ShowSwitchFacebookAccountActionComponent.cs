/*
 * Action that shows a switch prompt for a social account, with display name, level, social system
 * id and switch action; these are the same fields as the disconnect prompt.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class ShowSwitchFacebookAccountActionComponent : Entitas.IComponent
    {
        public string displayName;
        public int level;
        public SocialSystemIds socialSystemId;
        public SocialSwitchAction socialSwitchAction; 
    }
}
#pragma warning restore CS1591
