/*
 * Removes focus from a unit that dies while focused. The collector fires when an entity comes to
 * match Unit, Focus and Dead together. Filter checks all three again, because the entity may have
 * changed before Execute.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UnfocusDeadUnitsSystem : ReactiveSystem<CoreEntity>
    {
        public UnfocusDeadUnitsSystem(CoreContext coreContext) : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(
                CoreMatcher.Unit,
                CoreMatcher.Focus,
                CoreMatcher.Dead));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isUnit && entity.isFocus && entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.isFocus = false;
            }
        }
    }
}
