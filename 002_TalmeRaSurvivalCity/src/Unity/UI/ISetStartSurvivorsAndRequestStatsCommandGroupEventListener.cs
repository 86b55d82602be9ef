/*
 * Listener for the command that sets start survivors and requests stats: added and removed
 * callbacks both get the command entity id and its component, so an implementer can read the
 * payload on either side.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISetStartSurvivorsAndRequestStatsCommandGroupEventListener
    {
        void SetStartSurvivorsAndRequestStatsCommandAdded(CommandEntityId entityId, SetStartSurvivorsAndRequestStatsCommandComponent component);
        void SetStartSurvivorsAndRequestStatsCommandRemoved(CommandEntityId entityId, SetStartSurvivorsAndRequestStatsCommandComponent component);
    }
}
