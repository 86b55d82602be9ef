/*
 * Removes the aim target from a per-shot building-target weapon once its ShotFired component is
 * removed, so each shot clears the target. That removal then triggers the system that picks a new
 * random building during the night.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PerShotBuildingTargetRemoveAimTargetOnShotFiredSystem : ReactiveSystem<CoreEntity>
    {
        public PerShotBuildingTargetRemoveAimTargetOnShotFiredSystem(CoreContext coreContext)
            : base(coreContext)
        {

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ShotFired.Removed());
        }

        protected override bool Filter(CoreEntity entity) => !entity.hasShotFired && entity.hasPerShotBuildingTarget && entity.hasAimTarget;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveAimTarget();
            }
        }
    }
}
