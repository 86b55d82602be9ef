/*
 * Records gold package purchases by listening for BuyGoldPackageMessage components added in the UI
 * context. Initialize subscribes to the group's add event and TearDown removes the handler, so
 * each record is made at the moment the message component is added, not in a later execute pass.
 * The package's amount and costs come from the meta entity keyed by the message's template id, and
 * an economy snapshot of the core context is sent with them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordPurchaseGoldSystem : IInitializeSystem, ITearDownSystem
    {
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly ITracking tracking;
        readonly IGroup<UIEntity> buyGoldGroup;
        readonly IPlayerEconomyService playerEconomyService;

        public RecordPurchaseGoldSystem
        (
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            ITracking tracking,
            IPlayerEconomyService playerEconomyService
        )
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.tracking = tracking;
            this.buyGoldGroup = uiContext.GetGroup(UIMatcher.BuyGoldPackageMessage);
            this.playerEconomyService = playerEconomyService;
        }

        void IInitializeSystem.Initialize()
        {
            this.buyGoldGroup.OnEntityAdded += BuyGoldGroup_OnEntityAdded;
        }

        /// <summary>
        /// Expects the meta context to hold a gold package balance entry for the message's template
        /// id, since the lookup result is used directly.
        /// </summary>
        void BuyGoldGroup_OnEntityAdded(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            BuyGoldPackageMessageComponent buyGoldPackageMessage = component as BuyGoldPackageMessageComponent;

            TemplateId goldPackageTemplateId = buyGoldPackageMessage.templateId;

            MetaEntity metaEntity = this.metaContext.GetEntityWithGoldPackageBalanceValues(goldPackageTemplateId);

            GoldPackageBalanceValues.Meta meta = metaEntity.goldPackageBalanceValues.value.meta;

            //Record the purchase
            this.tracking.RecordPurchaseGold(goldPackageTemplateId, meta.amount, meta.costs, this.playerEconomyService.CreateSnapshot(this.coreContext));
        }

        void ITearDownSystem.TearDown()
        {
            this.buyGoldGroup.OnEntityAdded -= BuyGoldGroup_OnEntityAdded;
        }
    }
}
