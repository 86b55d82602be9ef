/*
 * Frees fanatics whose jump target has died or been flagged for destruction. For each such target,
 * every entity whose JumpAttackTarget points at the target's id gets JumpAttackAvailable back and
 * loses its JumpAttackTarget, so it can pick a new victim.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddJumpAttackAvailableOnDeadOrDestroyedJumpAttackTargetSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        public AddJumpAttackAvailableOnDeadOrDestroyedJumpAttackTargetSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.AnyOf(CoreMatcher.Dead, CoreMatcher.Destroy));

        protected override bool Filter(CoreEntity entity) => entity.isDead || entity.isDestroy;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var target in entities)
            {
                // This is an indexed lookup by target id, and it can return several fanatics
                // jumping at the same target.
                var jumpAttacker = coreContext.GetEntitiesWithJumpAttackTarget(target.id.value);
                if (jumpAttacker.Count > 0)
                {
                    // ToArray copies the set first, because removing JumpAttackTarget changes the
                    // very index set that is being enumerated.
                    foreach (var fanatic in jumpAttacker.ToArray())
                    {
                        fanatic.isJumpAttackAvailable = true;
                        fanatic.RemoveJumpAttackTarget();
                    }
                }
            }
        }
    }
}
