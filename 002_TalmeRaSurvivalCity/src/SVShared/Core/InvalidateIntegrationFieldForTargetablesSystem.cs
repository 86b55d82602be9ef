/*
 * Sets the integration field and flow field dirty flags on an entity once it has aim-targetable,
 * hitbox and transform components together.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
public class InvalidateIntegrationFieldForTargetablesSystem : ReactiveSystem<CoreEntity>
    {
        public InvalidateIntegrationFieldForTargetablesSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // The collector fires when an entity enters the group; in Entitas, replacing any of
            // the three components also counts.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.AimTargetableByUnits,
                    CoreMatcher.Hitbox,
                    CoreMatcher.Transform)
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities already flagged are skipped. The check confirms all three components again,
            // in case one was removed after collection.
            return entity.hasAimTargetableByUnits && entity.hasHitbox && entity.hasTransform && !entity.isIntegrationFieldDirty;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isIntegrationFieldDirty = true;
                entity.isFlowFieldDirty = true;
            }
        }
    }
}
