/*
 * Keeps the survivor's Engage flag in step with the set of survivors that are available for night,
 * have an aim target and aren't dead. It recomputes the flag whenever an entity enters or leaves
 * that set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetSurvivorEngageAtNightTickSystem : ReactiveSystem<CoreEntity>
    {
        public SetSurvivorEngageAtNightTickSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(
            IContext<CoreEntity> context)
        {
            // AddedOrRemoved collects entities on both entering and leaving, so the flag can be
            // turned off as well as on.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.AvailableForNight,
                    CoreMatcher.AimTarget)
                    .NoneOf(CoreMatcher.Dead)
                    .AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every collected entity is processed, including ones that have just left the set.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Recomputed from current state, so leaving the set for any reason clears Engage.
                entity.isEngage = entity.hasSurvivor && entity.isAvailableForNight && entity.hasAimTarget && !entity.isDead;
            }
        }
    }
}
