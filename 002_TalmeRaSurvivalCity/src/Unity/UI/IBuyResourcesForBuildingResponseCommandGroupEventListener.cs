/*
 * Callbacks that get the command entity id and the BuyResourcesForBuildingResponseCommandComponent
 * when that response command is added or removed; unlike the message listeners, these are keyed by
 * CommandEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyResourcesForBuildingResponseCommandGroupEventListener
    {
        void BuyResourcesForBuildingResponseCommandAdded(CommandEntityId entityId, BuyResourcesForBuildingResponseCommandComponent component);
        void BuyResourcesForBuildingResponseCommandRemoved(CommandEntityId entityId, BuyResourcesForBuildingResponseCommandComponent component);
    }
}
