/*
 * Creates and queries damage bonus stats as separate entities tied to a target. A stat entity
 * stores the target's id in DamageBonusStat, along with a base value and a dependency on the
 * target. Modifier entities point at the stat entity's id and depend on that entity, not on the
 * target.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class DamageBonusStatService : IDamageBonusStatService
    {
        public DamageBonusStatService()
        {
        }

        public bool HasDamageBonusStat(CoreContext coreContext, CoreEntity target)
        {
            var damageBonusEntity = coreContext.GetEntityWithDamageBonusStat(target.id.value);
            return damageBonusEntity != null;
        }

        public CoreEntity CreateDamageBonusStat(CoreContext coreContext, CoreEntity target, float baseDamageBonus)
        {
            var damageBonusEntity = coreContext.CreateEntity();
            damageBonusEntity.AddDamageBonusStat(target.id.value);
            damageBonusEntity.AddStatBase(baseDamageBonus);
            damageBonusEntity.AddDependency(target.id.value);

            return damageBonusEntity;
        }

        public CoreEntity CreateDamageBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var damageBonusEntity = coreContext.CreateEntity();
            // Resolves the target's stat entity, so a stat must already exist for the target, for
            // example one made by CreateDamageBonusStat.
            var target2 = coreContext.GetEntityWithDamageBonusStat(target.id.value);
            var damageBonusEntityId = target2.id.value;

            damageBonusEntity.AddStatModifier(damageBonusEntityId, type, value);
            damageBonusEntity.AddDependency(damageBonusEntityId);
            return damageBonusEntity;
        }

        public CoreEntity ReplaceDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is set before the replace and cleared after it. Handlers that react
            // synchronously to the replacement therefore see it set.
            modifierEntity.isStatModifierDirty = true;

            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);

            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
