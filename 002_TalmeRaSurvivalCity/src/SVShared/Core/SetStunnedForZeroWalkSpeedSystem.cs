/*
 * Keeps the Stunned flag in step with walk speed. Whenever WalkSpeed is added or replaced, the
 * entity is flagged stunned if the speed is zero or negative, and unflagged otherwise. Example:
 * speed 0 sets Stunned, and speed 0.5 clears it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetStunnedForZeroWalkSpeedSystem : ReactiveSystem<CoreEntity>
    {

        public SetStunnedForZeroWalkSpeedSystem(CoreContext coreContext) : base(coreContext)
        {

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.WalkSpeed);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWalkSpeed;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                entity.isStunned = (entity.walkSpeed.value <= 0.0f);
            }
        }
    }
}
