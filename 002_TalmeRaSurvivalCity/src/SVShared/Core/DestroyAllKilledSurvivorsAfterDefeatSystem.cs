/*
 * Destroys active survivors as they become dead, but only while a defeat exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyAllKilledSurvivorsAfterDefeatSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;

        public DestroyAllKilledSurvivorsAfterDefeatSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(
                CoreMatcher.ActiveSurvivor,
                CoreMatcher.Dead
            ));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasActiveSurvivor && entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Without a defeat, the collected survivors are dropped, not kept for a later run.
            // Survivors that died before the defeat are covered by
            // DestroyAllDeadSurvivorsOnDefeatSystem.
            if (coreContext.hasDefeat == false)
            {
                return;
            }

            foreach (var entity in entities)
            {
                entity.isDestroy = true;
            }
        }
    }
}
