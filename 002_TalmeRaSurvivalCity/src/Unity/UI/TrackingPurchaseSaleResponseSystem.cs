/*
 * Completes a pending daily offer tracking entry when a BuyDailyOfferResponseCommand is added to
 * the command context. The reward bag from the response is attached to the unique TrackingBuySale
 * entity in the UI context, supplying the second component that RecordPurchaseSaleSystem and
 * DestroyFlagTrackingBuySaleSystem wait for. If no purchase is pending, the response is ignored
 * and nothing is recorded.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackingPurchaseSaleResponseSystem : IInitializeSystem, ITearDownSystem
    {
        readonly IGroup<CommandEntity> buyDailyOfferResponseGroup;
        readonly UIContext uiContext;

        public TrackingPurchaseSaleResponseSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.buyDailyOfferResponseGroup = commandContext.GetGroup(CommandMatcher.BuyDailyOfferResponseCommand);

            this.uiContext = uiContext;

        }

        public void Initialize()
        {
            this.buyDailyOfferResponseGroup.OnEntityAdded += BuyDailyOfferResponseGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            this.buyDailyOfferResponseGroup.OnEntityAdded -= BuyDailyOfferResponseGroup_OnEntityAdded;
        }

        void BuyDailyOfferResponseGroup_OnEntityAdded
        (
            IGroup<CommandEntity> group,
            CommandEntity entity,
            int index,
            IComponent component
        )
        {
            BuyDailyOfferResponseCommandComponent buyDailyOfferResponseCommand =
                component as BuyDailyOfferResponseCommandComponent;


            if (this.uiContext.hasTrackingBuySale)
            {
                this.uiContext.trackingBuySaleEntity.AddTrackingBuySaleResponse(buyDailyOfferResponseCommand.value.bag);
            }
        }
    }
}
