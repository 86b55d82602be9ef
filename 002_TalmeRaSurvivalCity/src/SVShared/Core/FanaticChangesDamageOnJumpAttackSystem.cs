/*
 * Raises the damage of the entity that a fanatic equips when the fanatic's JumpAttack flag is set.
 * It finds the entity whose EquippedBy refers to the fanatic and makes sure that entity has a
 * damage bonus stat. It then adds a BaseMultiply modifier taken from the fanatic balance values.
 * The modifier is tied to the fanatic's id through JumpAttackDependency, so
 * JumpAttackStatModifierAreFlaggedWithDestroyOnJumpAttackResetSystem flags it Destroy when the
 * jump attack is reset.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FanaticChangesDamageOnJumpAttackSystem : ReactiveSystem<CoreEntity> 
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IDamageBonusStatService damageBonusStatService;

        public FanaticChangesDamageOnJumpAttackSystem(
            CoreContext coreContext, 
            MetaContext metaContext, 
            IDamageBonusStatService damageBonusStatService
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.damageBonusStatService = damageBonusStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.JumpAttack);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isJumpAttack && entity.isFanatic;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var unit = coreContext.GetEntityWithEquippedBy(entity.id.value);

                // If no entity refers to this fanatic through EquippedBy, the jump attack changes
                // no damage.
                if (unit != null)
                {
                    if (!damageBonusStatService.HasDamageBonusStat(coreContext, unit))
                    {
                        // The stat starts from the existing DamageBonus value, or 1 when there is
                        // none. For example, a DamageBonus of 1.5 gives a stat whose base is 1.5,
                        // and the multiplier then applies on top.
                        damageBonusStatService.CreateDamageBonusStat(coreContext, unit, unit.hasDamageBonus ? unit.damageBonus.value : 1f);
                    }

                    var modifier = damageBonusStatService.CreateDamageBonusStatModifier(coreContext, unit, StatModifierType.BaseMultiply, metaContext.fanaticBalanceValues.specialAttackDamageMultiplier);
                    // The dependency key is the fanatic's id, not the equipped entity's id,
                    // because the reset system looks modifiers up by the fanatic's id.
                    modifier.AddJumpAttackDependency(entity.id.value);
                }
            }
        }
    }
}
