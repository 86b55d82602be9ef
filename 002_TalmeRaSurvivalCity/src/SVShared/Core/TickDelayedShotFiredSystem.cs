/*
 * Fires delayed shots when they come due. On each Tick change it scans entities that have a
 * DelayedShotFired but no ShotFired. For each whose end tick has been reached, it adds a ShotFired
 * with the same target and instigator, then removes the delayed component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TickDelayedShotFiredSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> group;
        private CoreContext coreContext;
        
        public TickDelayedShotFiredSystem(CoreContext coreContext) : base(coreContext)
        {
            // Excluding ShotFired keeps a second ShotFired from being added while one is still
            // present.
            group = coreContext.GetGroup(CoreMatcher
                .AllOf(
                    CoreMatcher.DelayedShotFired)
                .NoneOf(CoreMatcher.ShotFired));
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> tickEntities)
        {
            var entities = group.GetEntities();
            var tick = (int) coreContext.tick.CurrentTick;
            
            foreach (var entity in entities)
            {
                if (entity.delayedShotFired.endTick <= tick)
                {
                    // ShotFired is added first because it copies its ids from the delayed
                    // component that is removed on the next line.
                    entity.AddShotFired(entity.delayedShotFired.targetEntityId, entity.delayedShotFired.instigatorEntityId);
                    entity.RemoveDelayedShotFired();
                }
            }
        }
    }
}
