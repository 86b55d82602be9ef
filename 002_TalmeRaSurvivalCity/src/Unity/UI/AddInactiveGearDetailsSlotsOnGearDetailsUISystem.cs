/*
 * Fills in the remaining gear-details slots when the gear-details UI flag is added. It walks every
 * consumable slot in the balance data. For each slot with no matching core slot entity, it creates
 * an empty slot UI entity tied to the unique gear-details UI entity.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class AddInactiveGearDetailsSlotsOnGearDetailsUISystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        CoreContext coreContext;
        MetaContext metaContext;

        public AddInactiveGearDetailsSlotsOnGearDetailsUISystem(UIContext uiContext, CoreContext coreContext, MetaContext metaContext) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.GearDetailsUI);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.isGearDetailsUI;
        }

        protected override void Execute(List<UIEntity> entities) {
            var metaEntities = metaContext.GetEntities(MetaMatcher.ConsumableSlotBalanceValues);

            foreach (var metaEntity in metaEntities) {
                var coreEntity = coreContext.GetEntityWithConsumableSlot(metaEntity.consumableSlotBalanceValues.id);
                // A null lookup means the slot has no core entity, so the UI entity gets no
                // active-slot id and stays inactive.
                if (coreEntity == null) {
                    var uiEntity = uiContext.CreateEntity();
                    uiEntity.isGearDetailsSlot = true;
                    uiEntity.AddDependency(uiContext.gearDetailsUIEntity.id.value);
                }
            }
        }
    }
}
