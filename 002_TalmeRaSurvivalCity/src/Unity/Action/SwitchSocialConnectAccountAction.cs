/*
 * Empty action component; its presence alone requests switching the social-connect account.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SwitchSocialConnectAccountAction : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
