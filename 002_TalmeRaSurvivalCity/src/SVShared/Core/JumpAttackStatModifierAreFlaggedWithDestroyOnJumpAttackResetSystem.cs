/*
 * When a fanatic receives JumpAttackReset, flags Destroy on every stat modifier entity whose
 * JumpAttackDependency holds the fanatic's id. This includes the damage and walk speed modifiers
 * added when the jump attack started.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class JumpAttackStatModifierAreFlaggedWithDestroyOnJumpAttackResetSystem : ReactiveSystem<CoreEntity> 
    {
        private readonly CoreContext coreContext;

        public JumpAttackStatModifierAreFlaggedWithDestroyOnJumpAttackResetSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttackReset);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isJumpAttackReset && entity.isFanatic;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // These are looked up by the fanatic's id, matching the key given to
                // AddJumpAttackDependency when the modifiers were created.
                var statModifiers = coreContext.GetEntitiesWithJumpAttackDependency(entity.id.value);
                foreach (var statModifier in statModifiers)
                {
                    // Only the Destroy flag is set here. Removing the entity is left to whatever
                    // processes Destroy.
                    statModifier.isDestroy = true;
                }
            }
        }
    }
}
