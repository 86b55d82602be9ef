/*
 * When a charger enters ChargedState, gives the entity it has equipped a damage-bonus modifier
 * that multiplies by chargeAttackDamageMultiplier. The modifier is tagged with ChargedDependency
 * holding the charger's id. On reset,
 * FlagEntitiesWithChargedDependencyWithDestroyOnResetChargerSystem finds that tag and destroys the
 * modifier, so the bonus lasts only for the charged phase.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateDamageBonusModifierOnChargedStateSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IDamageBonusStatService damageBonusStatService;

        public CreateDamageBonusModifierOnChargedStateSystem(CoreContext coreContext, MetaContext metaContext, IDamageBonusStatService damageBonusStatService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.damageBonusStatService = damageBonusStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ChargedState);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // ChargedState is a flag, so only a change from false to true is collected. Setting it
            // again while it is already true creates no extra modifier.
            return entity.isChargedState && entity.isCharger;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The entity returned is the one whose EquippedBy matches the charger's id, not
                // the charger itself, and the stat lives on it.
                var charger = coreContext.GetEntityWithEquippedBy(entity.id.value);
                if (charger != null)
                {
                    // The stat is created once per equipped entity. Later charged phases add
                    // modifiers to the existing stat.
                    if (!damageBonusStatService.HasDamageBonusStat(coreContext, charger))
                    {
                        // The base value is the entity's own DamageBonus if it has one, otherwise
                        // 1.
                        damageBonusStatService.CreateDamageBonusStat(coreContext, charger,
                            charger.hasDamageBonus ? charger.damageBonus.value : 1);
                    }

                    var mod = damageBonusStatService.CreateDamageBonusStatModifier(coreContext, charger,
                        StatModifierType.BaseMultiply, metaContext.chargerBalanceValues.chargeAttackDamageMultiplier);
                    // Links the modifier back to the charger's id so the reset cleanup can look it
                    // up.
                    mod.AddChargedDependency(entity.id.value);
                }
            }
        }
    }
}
