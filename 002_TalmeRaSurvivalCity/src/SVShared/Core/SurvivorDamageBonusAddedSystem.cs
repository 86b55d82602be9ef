/*
 * When a survivor gains SurvivorDamageBonus and has no damage bonus effect yet, this finds the
 * entity the survivor has equipped. It adds a BaseMultiply modifier of the survivor's bonus to
 * that entity's damage bonus stat, creating the stat first if it is missing. The modifier records
 * both ids so that removal and unequip systems can find and destroy it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorDamageBonusAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IDamageBonusStatService damageBonusStatService;

        public SurvivorDamageBonusAddedSystem(CoreContext coreContext, IDamageBonusStatService damageBonusStatService)
            : base(coreContext)
        {
            context = coreContext;
            this.damageBonusStatService = damageBonusStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorDamageBonus);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The effect check stops a second modifier from being added while one exists.
            // SurvivorDamageBonusRemovedSystem strips the old effect as soon as the bonus is
            // removed, so after re-adding the bonus this check passes again.
            return entity.hasSurvivorDamageBonus &&
                   context.GetEntityWithSurvivorDamageBonusEffect(entity.id.value) == null;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // This finds the entity whose EquippedBy names this survivor; if nothing is
                // equipped, no modifier is created.
                CoreEntity equippedByEntity = context.GetEntityWithEquippedBy(e.id.value);

                if (equippedByEntity != null)
                {
                    if (!damageBonusStatService.HasDamageBonusStat(context, equippedByEntity))
                    {
                        // A new stat starts from the equipped entity's own DamageBonus, or 1.0 if
                        // it has none; a survivor bonus of 1.2 on such an item then multiplies a
                        // base of 1.0.
                        damageBonusStatService.CreateDamageBonusStat(context, equippedByEntity, equippedByEntity.hasDamageBonus ? equippedByEntity.damageBonus.value : 1.0f);
                    }

                    CoreEntity statModifier = damageBonusStatService.CreateDamageBonusStatModifier(context,
                        equippedByEntity,
                        StatModifierType.BaseMultiply, e.survivorDamageBonus.value);
                    // The effect holds the survivor id and the equipped entity id, so the removal
                    // systems can find it by either one.
                    statModifier.AddSurvivorDamageBonusEffect(e.id.value, equippedByEntity.id.value);
                }
            }
        }
    }
}
