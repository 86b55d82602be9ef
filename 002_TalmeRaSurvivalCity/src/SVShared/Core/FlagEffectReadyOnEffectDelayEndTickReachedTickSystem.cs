/*
 * Each time the tick changes, every effect whose delay end tick has been reached is flagged ready
 * and loses that end tick. This way each delayed effect becomes ready only once.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagEffectReadyOnEffectDelayEndTickReachedTickSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        IGroup<CoreEntity> effectDelayEndTickGroup;

        public FlagEffectReadyOnEffectDelayEndTickReachedTickSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            effectDelayEndTickGroup = coreContext.GetGroup(CoreMatcher.EffectDelayEndTick);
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
            // GetEntities returns a copy, which matters because removing the end tick takes the
            // entity out of the group during the loop.
            foreach (var e in effectDelayEndTickGroup.GetEntities())
            {
                // Uses <= so an end tick already passed still fires: at tick 50, end ticks 48 and
                // 50 fire while 51 waits.
                if (e.effectDelayEndTick.value <= context.tick.CurrentTick)
                {
                    e.isEffectReady = true;
                    e.RemoveEffectDelayEndTick();
                }
            }
        }
    }
}
