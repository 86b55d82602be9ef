/*
 * Creates and looks up the entities that model a crit-damage bonus stat and its modifiers. A stat
 * entity is found through the CritDamageBonusStat index keyed by the target's id and starts from a
 * base value. Modifier entities point at the stat entity's id rather than the target's, and each
 * new entity carries a Dependency on the id it refers to.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class CritDamageBonusStatService : ICritDamageBonusStatService, IStatService
    {
        public CritDamageBonusStatService()
        {
        }

        /// <summary>
        /// Returns true when the index holds a stat entity for the target. Calling it before
        /// CreateCritDamageBonusStat keeps a second stat from being made for the same target.
        /// </summary>
        public bool HasCritDamageBonusStat(CoreContext coreContext, CoreEntity target)
        {
            CoreEntity critDamageBonusStat = coreContext.GetEntityWithCritDamageBonusStat(target.id.value);

            return critDamageBonusStat != null;
        }

        public CoreEntity CreateCritDamageBonusStat(CoreContext coreContext, CoreEntity target, float baseCritDamageBonus)
        {
            CoreEntity critDamageBonusStat = coreContext.CreateEntity();
            critDamageBonusStat.AddCritDamageBonusStat(target.id.value);
            // The base value is stored as StatBase, while CritDamageBonusStatChangedSystem reads
            // Stat. Stat is therefore expected to be produced from StatBase and modifiers
            // elsewhere.
            critDamageBonusStat.AddStatBase(baseCritDamageBonus);
            critDamageBonusStat.AddDependency(target.id.value);

            return critDamageBonusStat;
        }

        public CoreEntity CreateCritDamageBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            CoreEntity critDamageBonusStatModifier = coreContext.CreateEntity();
            // The stat for this target must already exist. The lookup result is used without a
            // null check, so CreateCritDamageBonusStat has to run first.
            var critDamageBonusStatEntity = coreContext.GetEntityWithCritDamageBonusStat(target.id.value);
            CoreEntityId targetEntityId = critDamageBonusStatEntity.id.value;
            critDamageBonusStatModifier.AddStatModifier(targetEntityId, type, value);
            critDamageBonusStatModifier.AddDependency(targetEntityId);

            return critDamageBonusStatModifier;
        }

        public CoreEntity ReplaceCritDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is true while ReplaceStatModifier fires its change events and false
            // again afterwards. Any listener reached during the replace sees the modifier marked
            // dirty.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
