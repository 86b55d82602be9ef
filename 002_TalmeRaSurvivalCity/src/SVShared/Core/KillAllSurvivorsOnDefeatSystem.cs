/*
 * On defeat, sets the dead flag on every active survivor. These new dead flags are what
 * DestroyAllKilledSurvivorsAfterDefeatSystem collects in order to destroy them.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class KillAllSurvivorsOnDefeatSystem : ReactiveSystem<CoreEntity>
    {
        readonly IGroup<CoreEntity> survivorGroup;

        public KillAllSurvivorsOnDefeatSystem(CoreContext coreContext) : base(coreContext)
        {
            survivorGroup = coreContext.GetGroup(CoreMatcher.ActiveSurvivor);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Defeat);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDefeat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Iterates a snapshot; survivors that are already dead keep the flag unchanged.
                foreach (var survivor in survivorGroup.GetEntities())
                {
                    survivor.isDead = true;
                }
            }
        }
    }
}
