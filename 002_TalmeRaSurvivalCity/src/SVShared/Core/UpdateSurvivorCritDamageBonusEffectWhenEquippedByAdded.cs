/*
 * When an entity gains EquippedBy and the equipping survivor has no crit damage bonus effect yet,
 * this adds a BaseMultiply modifier of the survivor's SurvivorCritDamageBonus to the equipped
 * entity's crit damage bonus stat. That stat is created first if absent. The modifier is tagged
 * with the survivor and equipped ids so it can later be found and destroyed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateSurvivorCritDamageBonusEffectWhenEquippedByAdded : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        /// <summary>
        /// Holds the crit damage bonus stat service, used to find or create the stat and to build
        /// modifiers.
        /// </summary>
        private readonly ICritDamageBonusStatService accuracyStatService;

        public UpdateSurvivorCritDamageBonusEffectWhenEquippedByAdded(CoreContext coreContext,
            ICritDamageBonusStatService accuracyStatService)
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
            // The effect lookup uses the survivor id from EquippedBy, so a survivor that already
            // has an effect adds nothing when a second entity is equipped.
            return entity.hasEquippedBy &&
                   context.GetEntityWithSurvivorCritDamageBonusEffect(entity.equippedBy.entityId) == null;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                CoreEntity equippedByEntity = context.GetEntityWithId(e.equippedBy.entityId);

                // If the survivor is gone or has no crit damage bonus, there is nothing to apply.
                if (equippedByEntity != null && equippedByEntity.hasSurvivorCritDamageBonus)
                {
                    if (!accuracyStatService.HasCritDamageBonusStat(context, e))
                    {
                        // A new stat starts from the item's CritDamageBonus, or 1.0 if it has
                        // none; a survivor value of 1.5 then multiplies a base of 1.0.
                        accuracyStatService.CreateCritDamageBonusStat(context, e, e.hasCritDamageBonus ? e.critDamageBonus.value : 1.0f);
                    }

                    CoreEntity statModifier = accuracyStatService.CreateCritDamageBonusStatModifier(context, e,
                        StatModifierType.BaseMultiply,
                        equippedByEntity.survivorCritDamageBonus.value);
                    // The survivor id comes first and the equipped entity id second, so the effect
                    // can be looked up by either one.
                    statModifier.AddSurvivorCritDamageBonusEffect(equippedByEntity.id.value, e.id.value);
                }
            }
        }
    }
}
