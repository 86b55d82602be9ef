/*
 * Manages the stat entity that holds a target's survivor crit damage bonus and the modifier
 * entities that point at it. The stat is found through the target's id, so
 * CreateSurvivorCritDamageBonusStat must run before CreateSurvivorCritDamageBonusStatModifier,
 * which reads that stat's id. Each new entity gets a Dependency on what it hangs off: the target
 * for the stat, and the stat for the modifier.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorCritDamageBonusStatService : ISurvivorCritDamageBonusStatService
    {
        public bool HasSurvivorCritDamageBonusStat(CoreContext coreContext, CoreEntity target)
        {
            // Only existence is tested; the stat's value is not read.
            CoreEntity stat = coreContext.GetEntityWithSurvivorCritDamageBonusStat(target.id.value);
            if (stat != null)
            {
                return true;
            }

            return false;
        }

        public CoreEntity CreateSurvivorCritDamageBonusStat(CoreContext coreContext, CoreEntity target,
            float baseCritDamageBonusBonus)
        {
            CoreEntity entity = coreContext.CreateEntity();
            // A second call for the same target creates a second stat entity, and
            // HasSurvivorCritDamageBonusStat reports whether one already exists.
            entity.AddSurvivorCritDamageBonusStat(target.id.value);
            entity.AddStatBase(baseCritDamageBonusBonus);
            entity.AddDependency(target.id.value);

            return entity;
        }

        public CoreEntity CreateSurvivorCritDamageBonusStatModifier(CoreContext coreContext, CoreEntity target,
            StatModifierType type, float value)
        {
            CoreEntity modifierEntity = coreContext.CreateEntity();
            // The target's stat must already exist here, because its id becomes the modifier's
            // target and dependency.
            CoreEntity statEntity = coreContext.GetEntityWithSurvivorCritDamageBonusStat(target.id.value);
            CoreEntityId statOwnerId = statEntity.id.value;
            modifierEntity.AddStatModifier(statOwnerId, type, value);
            modifierEntity.AddDependency(statOwnerId);
            return modifierEntity;
        }

        public CoreEntity ReplaceSurvivorCritDamageBonusStatModifier(CoreEntity modifierEntity,
            CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is true only for the duration of the replace, so it is set while that
            // replace's change events fire and cleared before returning.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
