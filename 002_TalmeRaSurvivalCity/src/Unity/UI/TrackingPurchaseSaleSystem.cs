/*
 * Starts a daily offer tracking entry when a BuyDailyOfferCommand is added to the command context,
 * storing its day and slot index in the UI context's unique TrackingBuySale component. The slot is
 * later used to find the offer's price. The entry waits until TrackingPurchaseSaleResponseSystem
 * attaches the reward bag.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseSaleSystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> buyDailyOfferGroup;
        readonly UIContext uiContext;

        public TrackingPurchaseSaleSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.buyDailyOfferGroup = commandContext.GetGroup(CommandMatcher.BuyDailyOfferCommand);

            this.uiContext = uiContext;

        }

        public void Initialize()
        {
            this.buyDailyOfferGroup.OnEntityAdded += BuyDailyOfferGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            this.buyDailyOfferGroup.OnEntityAdded -= BuyDailyOfferGroup_OnEntityAdded;
        }

        void BuyDailyOfferGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            BuyDailyOfferCommandComponent buyDailyOfferCommand = component as BuyDailyOfferCommandComponent;
            this.uiContext.SetTrackingBuySale(buyDailyOfferCommand.day, buyDailyOfferCommand.slotIndex);
        }
    }
}
