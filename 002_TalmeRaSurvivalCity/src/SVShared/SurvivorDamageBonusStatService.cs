/*
 * Manages the stat entity for a target's survivor damage bonus and the modifier entities that
 * point at it. The modifier is bound to the stat's own id, found through the target's id, so the
 * stat must be created first. The stat depends on the target, and each modifier depends on the
 * stat.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorDamageBonusStatService : ISurvivorDamageBonusStatService
    {
        public bool HasSurvivorDamageBonusStat(CoreContext coreContext, CoreEntity target)
        {
            // Only existence matters; the stat's value is ignored.
            CoreEntity stat = coreContext.GetEntityWithSurvivorDamageBonusStat(target.id.value);
            if (stat != null)
            {
                return true;
            }

            return false;
        }

        public CoreEntity CreateSurvivorDamageBonusStat(CoreContext coreContext, CoreEntity target,
            float baseDamageBonusBonus)
        {
            CoreEntity entity = coreContext.CreateEntity();
            // Each call makes a new entity, so calling it twice for one target yields two stat
            // entities; HasSurvivorDamageBonusStat tells whether one exists.
            entity.AddSurvivorDamageBonusStat(target.id.value);
            entity.AddStatBase(baseDamageBonusBonus);
            entity.AddDependency(target.id.value);

            return entity;
        }

        public CoreEntity CreateSurvivorDamageBonusStatModifier(CoreContext coreContext, CoreEntity target,
            StatModifierType type, float value)
        {
            CoreEntity modifierEntity = coreContext.CreateEntity();
            // The stat must already exist for this target, since its id is read for the modifier's
            // target and dependency.
            CoreEntity statEntity = coreContext.GetEntityWithSurvivorDamageBonusStat(target.id.value);
            CoreEntityId statOwnerId = statEntity.id.value;
            modifierEntity.AddStatModifier(statOwnerId, type, value);
            modifierEntity.AddDependency(statOwnerId);
            return modifierEntity;
        }

        public CoreEntity ReplaceSurvivorDamageBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId,
            StatModifierType type, float value)
        {
            // The dirty flag is set only while ReplaceStatModifier runs, so it is true during that
            // replace's change events and false again afterwards.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
