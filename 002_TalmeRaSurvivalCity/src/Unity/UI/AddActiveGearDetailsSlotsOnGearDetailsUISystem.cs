/*
 * Reacts to the gear-details UI flag by creating one slot UI entity for each core consumable slot
 * that has been granted for a level. Each slot entity holds that core entity's id and a dependency
 * on the unique gear-details UI entity. The inactive-slot system fills in the slots that have no
 * core entity.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class AddActiveGearDetailsSlotsOnGearDetailsUISystem : ReactiveSystem<UIEntity> {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;
        
        public AddActiveGearDetailsSlotsOnGearDetailsUISystem(UIContext uiContext, CoreContext coreContext) : base(uiContext) {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.GearDetailsUI);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.isGearDetailsUI;
        }

        protected override void Execute(List<UIEntity> entities) {
            var coreEntities = coreContext.GetEntities(
                CoreMatcher.AllOf(
                    CoreMatcher.ConsumableSlot,
                    CoreMatcher.ConsumableSlotGrantedForLevel));
            
            foreach (var coreEntity in coreEntities) {
                var uiEntity = uiContext.CreateEntity();
                uiEntity.isGearDetailsSlot = true;
                uiEntity.AddGearDetailsActiveSlot(coreEntity.id.value);
                // Execute ignores the collected list. Slots are built once per run however many
                // entities triggered it, and each is tied to the unique gear-details UI entity,
                // not to a triggering one.
                uiEntity.AddDependency(uiContext.gearDetailsUIEntity.id.value);
            }
        }
    }
}
