/*
 * Creates one UI entity for each core entity that gains a building or ruin component. The new
 * entity stores the core id it belongs to and a screen offset taken from that template's balance
 * values in the meta context.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;

    public class CreateUIBuildingForBuildingAddedSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;
        private MetaContext metaContext;

        public CreateUIBuildingForBuildingAddedSystem(CoreContext coreContext, MetaContext metaContext, UIContext uiContext) : base(coreContext) {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Building, CoreMatcher.Ruin));

        protected override bool Filter(CoreEntity entity) => entity.hasBuilding || entity.hasRuin;

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                // The template id is read from the building template component for ruins as well
                // as buildings, so a ruin also needs that component and a matching balance-values
                // entry.
                var templateId = entity.buildingTemplate.templateId;
                var meta = metaContext.GetEntityWithBuildingBalanceValues(templateId);
                var offset = meta.buildingBalanceValues.value.view.buildingUIOffset;
                // A fresh UI entity is made per triggering entity. The link back to the core
                // entity is only the stored id, which the removal system later resolves to decide
                // whether this UI entity should be destroyed.
                var uiEntity = uiContext.CreateEntity();
                uiEntity.AddCorrespondingBuilding(entity.id.value);
                uiEntity.AddBuildingUIOffset(offset);
            }
        }
    }
}
