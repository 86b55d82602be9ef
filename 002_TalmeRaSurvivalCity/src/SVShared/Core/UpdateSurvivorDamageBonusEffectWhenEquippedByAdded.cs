/*
 * When an entity gains EquippedBy and the equipping survivor has no damage bonus effect yet, this
 * applies the survivor's SurvivorDamageBonus as a BaseMultiply modifier on the equipped entity's
 * damage bonus stat. The stat is created first if missing. This is the equip-side counterpart of
 * SurvivorDamageBonusAddedSystem, which covers a bonus gained while something is already equipped.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateSurvivorDamageBonusEffectWhenEquippedByAdded : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        /// <summary>
        /// Holds the damage bonus stat service used to find or create the stat and to build
        /// modifiers.
        /// </summary>
        private readonly IDamageBonusStatService accuracyStatService;

        public UpdateSurvivorDamageBonusEffectWhenEquippedByAdded(CoreContext coreContext,
            IDamageBonusStatService accuracyStatService)
            : base(coreContext)
        {
            context = coreContext;
            this.accuracyStatService = accuracyStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EquippedBy);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The check uses the survivor id from EquippedBy, so an existing effect for that
            // survivor blocks a second modifier.
            return entity.hasEquippedBy &&
                   context.GetEntityWithSurvivorDamageBonusEffect(entity.equippedBy.entityId) == null;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                CoreEntity equippedByEntity = context.GetEntityWithId(e.equippedBy.entityId);

                // A missing survivor, or one without SurvivorDamageBonus, leaves the item
                // unchanged.
                if (equippedByEntity != null && equippedByEntity.hasSurvivorDamageBonus)
                {
                    if (!accuracyStatService.HasDamageBonusStat(context, e))
                    {
                        // The base comes from the item's DamageBonus, or 1.0 when absent; with no
                        // DamageBonus, a survivor bonus of 1.2 multiplies 1.0.
                        accuracyStatService.CreateDamageBonusStat(context, e, e.hasDamageBonus ? e.damageBonus.value : 1.0f);
                    }

                    CoreEntity statModifier = accuracyStatService.CreateDamageBonusStatModifier(context, e,
                        StatModifierType.BaseMultiply,
                        equippedByEntity.survivorDamageBonus.value);
                    // The stored ids are the survivor's and then the item's, matching the two
                    // effect lookups used by the removal systems.
                    statModifier.AddSurvivorDamageBonusEffect(equippedByEntity.id.value, e.id.value);
                }
            }
        }
    }
}
