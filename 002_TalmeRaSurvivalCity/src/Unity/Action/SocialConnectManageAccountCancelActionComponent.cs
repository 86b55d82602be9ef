/*
 * Action that cancels management of a social account, carrying which social system is meant and
 * which switch action was pending.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SocialConnectManageAccountCancelActionComponent : Entitas.IComponent
    {
        public SocialSystemIds socialSystemId;
        public SocialSwitchAction switchAction;
    }
}
#pragma warning restore CS1591
