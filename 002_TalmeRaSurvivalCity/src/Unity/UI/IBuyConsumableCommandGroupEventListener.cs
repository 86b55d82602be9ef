/*
 * Callbacks that get the command entity id and the BuyConsumableCommandComponent when that command
 * is added or removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyConsumableCommandGroupEventListener
    {
        void BuyConsumableCommandAdded(CommandEntityId entityId, BuyConsumableCommandComponent component);
        void BuyConsumableCommandRemoved(CommandEntityId entityId, BuyConsumableCommandComponent component);
    }
}
