/*
 * Records daily-offer sale purchases once a UI entity holds both the purchased day and slot and
 * the reward bag from the response, then flags that entity for destruction. As with loot cases,
 * both systems collect the same AllOf match, and TrackingPurchaseSaleFeature adds the recording
 * system ahead of the destroy system, so the record reads the entity before it is flagged. The
 * price comes from the UI entity that currently holds the daily offer for that slot. The reward
 * bag is wrapped as a single loot entry and passed to the tracking service with an economy
 * snapshot.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Sets only the destroy flag; removing the entity depends on whatever processes that flag.
    /// </summary>
    public class DestroyFlagTrackingBuySaleSystem : ReactiveSystem<UIEntity>
    {
        public DestroyFlagTrackingBuySaleSystem(UIContext uiContext) : base(uiContext)
        {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.TrackingBuySale,
                UIMatcher.TrackingBuySaleResponse));
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTrackingBuySale && entity.hasTrackingBuySaleResponse;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
    
    public class RecordPurchaseSaleSystem : ReactiveSystem<UIEntity>
    {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly IRewardLootService rewardLootService;
        readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

        public RecordPurchaseSaleSystem
        (
            UIContext uiContext,
            CoreContext coreContext,
            ITracking tracking,
            IRewardLootService rewardLootService,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService
        ) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.tracking = tracking;
            this.rewardLootService = rewardLootService;
            this.playerEconomyService = playerEconomyService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.TrackingBuySale,
                UIMatcher.TrackingBuySaleResponse));
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTrackingBuySale && entity.hasTrackingBuySaleResponse;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                //Get the details for the record
                UIEntity dailyOfferEntity = this.uiContext.GetEntityWithDailyOfferSlot(entity.trackingBuySale.slot);
                // The price is read from the live daily offer in the UI context, so it reflects
                // that slot's offer when this system runs rather than a value stored at purchase
                // time.
                Costs dailyOfferCosts = dailyOfferEntity.dailyOffer.price;
                RewardLoot[] dailyOfferLoots = new []
                {
                    new RewardLoot
                    {
                        // One entry with a fixed id wraps the whole response bag, because the
                        // response supplies a bag while the record call takes an array of loots.
                        id = "saleLoot",
                        bag = entity.trackingBuySaleResponse.rewardBag
                    }
                };

                //Record that we sold one
                this.tracking.RecordPurchaseSale(this.rewardLootService, entity.trackingBuySale.day, entity.trackingBuySale.slot, dailyOfferLoots, dailyOfferCosts, this.playerEconomyService.CreateSnapshot(this.coreContext));
            }
        }
    }
}
