/*
 * Counts down each running charger's acceleration time by one per tick, but only while it has a
 * WalkDirection. Every decrement is a replace, which wakes the system that rescales the run-speed
 * modifier.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ReduceRemainingAccelerationToMaxSpeedTimeTickSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<CoreEntity> chargeGroup;

        public ReduceRemainingAccelerationToMaxSpeedTimeTickSystem(
            CoreContext coreContext) : base(coreContext)
        {
            this.chargeGroup = coreContext.GetGroup(CoreMatcher.AllOf(
                CoreMatcher.Charger,
                CoreMatcher.WalkDirection,
                CoreMatcher.RunningState,
                CoreMatcher.RemainingAccelerationToMaxSpeedTime));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.Tick);

        protected override bool Filter(CoreEntity entity) => true;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var charge in chargeGroup.GetEntities())
            {
                var curTime = charge.remainingAccelerationToMaxSpeedTime.value;
                // The countdown is not clamped, so it keeps falling below zero. Below zero, the
                // speed system's filter no longer reacts to it.
                charge.ReplaceRemainingAccelerationToMaxSpeedTime(curTime - 1);
            }
        }
    }
}
