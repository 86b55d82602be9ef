/*
 * Flags UI building entities for destruction once the core entity they point to no longer exists.
 * It reacts to building or ruin components being removed from core entities. It then checks every
 * UI entity that carries a corresponding building id against the core context.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class FlagDestroyUIBuildingForBuildingOrRuinRemovedSystem : ReactiveSystem<CoreEntity> {
        private CoreContext context;
        private IGroup<UIEntity> buildingUIGroup;

        public FlagDestroyUIBuildingForBuildingOrRuinRemovedSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext) {
            this.context = coreContext;
            this.buildingUIGroup = uiContext.GetGroup(UIMatcher.CorrespondingBuilding);
        }

        protected override ICollector<CoreEntity> 
            GetTrigger(IContext<CoreEntity> context) => context
                .CreateCollector(CoreMatcher
                    .AnyOf(CoreMatcher.Building, CoreMatcher.Ruin)
                    .Removed());

        protected override bool Filter(CoreEntity entity)
            => !entity.hasBuilding || !entity.hasRuin;

        /// <summary>
        /// The triggering entities are not inspected. Each UI entity's stored id is looked up, and
        /// only a null lookup marks it destroyed, so a core entity that still exists under the same
        /// id keeps its UI entity.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            var buildingUIEntities = buildingUIGroup
                .GetEntities();
            foreach (var buildingUIEntity in buildingUIEntities) {
                var corrBuildingId = buildingUIEntity
                    .correspondingBuilding
                    .value;
                var corrBuilding = context.GetEntityWithId(
                    corrBuildingId);
                if (corrBuilding == null) {
                    buildingUIEntity.isDestroy = true;
                }
            }
        }
    }
}
