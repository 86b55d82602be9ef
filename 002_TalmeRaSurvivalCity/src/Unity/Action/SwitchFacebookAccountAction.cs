/*
 * Empty action component; its presence alone requests switching the social account.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SwitchFacebookAccountAction : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
