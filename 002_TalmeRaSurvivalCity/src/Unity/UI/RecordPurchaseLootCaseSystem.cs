/*
 * Records loot case purchases once a UI entity carries both the purchased case template id and the
 * loot received for it, then flags that entity for destruction. Both systems here collect the same
 * AllOf match, so each sees the entity when its second component arrives.
 * TrackingPurchaseLootCaseFeature adds the recording system before the destroy system, so the
 * record is made from the entity's data before the flag is set. Costs come from the shop loot
 * crate balance entry for the case, and the record also carries the loot service and an economy
 * snapshot.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Sets only the destroy flag on the completed tracking entity; removing the entity is left to
    /// whatever processes that flag.
    /// </summary>
    public class DestroyFlagTrackingBuyLootCaseSystem : ReactiveSystem<UIEntity>
    {
        public DestroyFlagTrackingBuyLootCaseSystem(UIContext uiContext) : base(uiContext)
        {
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.TrackingBuyLootCase,
                UIMatcher.TrackingBuyLootCaseLoot));
        }

        protected override bool Filter(UIEntity entity)
        {
            // Checks both components again because the entity may have lost one between being
            // collected and being executed.
            return entity.hasTrackingBuyLootCase && entity.hasTrackingBuyLootCaseLoot;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }

    public class RecordPurchaseLootCaseSystem : ReactiveSystem<UIEntity>
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly ITracking tracking;
        readonly IRewardLootService rewardLootService;

        readonly IPlayerEconomyService playerEconomyService;

        public RecordPurchaseLootCaseSystem
        (
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            ITracking tracking,
            IRewardLootService rewardLootService,
            IPlayerEconomyService playerEconomyService
        ) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.tracking = tracking;
            this.rewardLootService = rewardLootService;
            this.playerEconomyService = playerEconomyService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(
                UIMatcher.TrackingBuyLootCase,
                UIMatcher.TrackingBuyLootCaseLoot));
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTrackingBuyLootCase && entity.hasTrackingBuyLootCaseLoot;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                //Get the metaEntity for the shopLootcrate
                TemplateId shopLootCrateValueId = entity.trackingBuyLootCase.lootCase;
                // The lookup is keyed by the template id that the buy command stored, and the
                // balance entry is expected to exist for it.
                MetaEntity metaEntity = this.metaContext.GetEntityWithShopLootCrateBalanceValue(shopLootCrateValueId);

                //Get the cost
                Costs costs = metaEntity.shopLootCrateBalanceValue.shopLootCrateBalanceValues.costs;
                this.tracking.RecordPurchaseLootCase
                (
                    this.rewardLootService, 
                    entity.trackingBuyLootCase.lootCase, 
                    entity.trackingBuyLootCaseLoot.loots, 
                    costs, 
                    this.playerEconomyService.CreateSnapshot(this.coreContext)
                );
            }
        }
    }
}
