/*
 * On defeat, flags for destruction every active survivor that is already dead. Survivors killed by
 * the defeat itself are handled by DestroyAllKilledSurvivorsAfterDefeatSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DestroyAllDeadSurvivorsOnDefeatSystem : ReactiveSystem<CoreEntity>
    {
        readonly IGroup<CoreEntity> survivorGroup;

        public DestroyAllDeadSurvivorsOnDefeatSystem(CoreContext coreContext) : base(coreContext)
        {
            survivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(
                CoreMatcher.ActiveSurvivor,
                CoreMatcher.Dead
            ));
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
                // Iterates a snapshot, since flagging Destroy may take entities out of the group.
                // Several defeat entities in one batch flag the same survivors again, with no
                // further effect.
                foreach (var survivor in survivorGroup.GetEntities())
                {
                    survivor.isDestroy = true;
                }
            }
        }
    }
}
