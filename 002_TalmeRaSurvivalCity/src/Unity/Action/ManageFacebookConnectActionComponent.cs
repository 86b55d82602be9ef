/*
 * Empty action component; its presence alone requests managing the social account connection.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class ManageFacebookConnectActionComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
