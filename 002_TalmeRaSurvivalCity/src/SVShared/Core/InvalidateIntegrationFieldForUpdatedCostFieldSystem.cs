/*
 * Whenever the cost field component is added or replaced, marks every entity that has an
 * integration field and a hitbox as needing both fields rebuilt.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class InvalidateIntegrationFieldForUpdatedCostFieldSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> integrationFieldGroup;
        public InvalidateIntegrationFieldForUpdatedCostFieldSystem(CoreContext coreContext) : base(coreContext)
        {
            integrationFieldGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.IntegrationField,
                CoreMatcher.Hitbox));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Entitas reports a replaced component as the entity entering its groups again, so
            // each ReplaceCostField call after an in-place change reaches this collector.
            return context.CreateCollector(
                CoreMatcher.AllOf(CoreMatcher.CostField)
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No filtering: any collected cost field change invalidates all fields, even if the
            // component was removed later.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            CoreEntity[] integrationFields = integrationFieldGroup.GetEntities();
            foreach(CoreEntity entity in integrationFields)
            {
                entity.isIntegrationFieldDirty = true;
                entity.isFlowFieldDirty = true;
            }
        }
    }
}
