/*
 * Re-arms effect triggers after cooldown. Each time the tick changes, any trigger that holds an
 * end tick and is not ready is flagged ready once the current tick reaches that end tick, and the
 * end tick is removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagEffectTriggerReadyOnEffectTriggerEndTickReachedTickSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        IGroup<CoreEntity> triggerEffectGroup;

        public FlagEffectTriggerReadyOnEffectTriggerEndTickReachedTickSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            // Ready triggers are excluded, so a trigger that is already armed is never touched.
            triggerEffectGroup = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.EffectTriggerEndTick).NoneOf(CoreMatcher.EffectTriggerReady));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasTick;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in triggerEffectGroup.GetEntities())
            {
                // A trigger released at tick 100 with a cooldown of 30 re-arms at tick 130, or at
                // the first tick after it if ticks are skipped.
                if (e.effectTriggerEndTick.value <= context.tick.CurrentTick)
                {
                    e.isEffectTriggerReady = true;
                    // Removing the end tick lets the release system add a fresh one at the next
                    // release.
                    e.RemoveEffectTriggerEndTick();
                }
            }
        }
    }
}
