/*
 * Starts a released trigger's cooldown. An active, ready trigger is disarmed, and its end tick is
 * set to the current tick plus its cooldown;
 * FlagEffectTriggerReadyOnEffectTriggerEndTickReachedTickSystem re-arms it once that tick is
 * reached.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddEffectTriggerEndTickOnEffectTriggerReleasedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public AddEffectTriggerEndTickOnEffectTriggerReleasedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EffectTriggerReleased);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The context must also hold a tick. An entity failing any test is skipped in this run
            // and keeps its released flag.
            return entity.isEffectTriggerReleased && entity.isEffectTriggerReady && entity.hasEffectTriggerCooldown &&
                   entity.isEffectTriggerActive && context.hasTick;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // With ready false, the shape trigger group no longer holds this trigger, so it
                // cannot be released again during cooldown.
                e.isEffectTriggerReady = false;
                e.isEffectTriggerReleased = false;
                // Example: at tick 100 with a cooldown of 30, the end tick is 130.
                e.AddEffectTriggerEndTick(context.tick.CurrentTick + e.effectTriggerCooldown.value);
            }
        }
    }
}
