/*
 * When a unit loses its Target component, also removes its AimTarget, so a unit never keeps aiming
 * at something picked through a target it no longer has.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitWithRemovedTargetRemovesHisAimTarget : ReactiveSystem<CoreEntity> 
    {
        public UnitWithRemovedTargetRemovesHisAimTarget(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Removed fires when an entity leaves the Target group, that is, when its Target
            // component is removed.
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Target)
                .Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Filter runs at execution time, so a unit that has since lost AimTarget is skipped
            // and RemoveAimTarget is never called without the component.
            return entity.isUnit && entity.hasAimTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveAimTarget();
            }
        }
    }
}
