/*
 * Creates and looks up the entities that hold a target's crit chance stat and its modifiers. A
 * stat entity carries a CritChanceStat naming the target, a base value and a Dependency on the
 * target. Modifiers point at the stat entity's id, not at the target's, so CreateCritChanceStat
 * must run for a target before CreateCritChanceStatModifier.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using TalmeRa.SurvivalCity.SVShared.Core;

    public class CritChanceStatService : ICritChanceStatService, IStatService
    {
        public CritChanceStatService()
        {
        }

        public bool HasCritChanceStat(CoreContext coreContext, CoreEntity target)
        {
            // The lookup is keyed by the target's id and returns one entity, so a target has at
            // most one crit chance stat entity that this finds.
            var targetEntity = coreContext.GetEntityWithCritChanceStat(target.id.value);
            return targetEntity != null;
        }

        public CoreEntity CreateCritChanceStat(CoreContext coreContext, CoreEntity target, float baseCritChance)
        {
            var entity = coreContext.CreateEntity();
            entity.AddCritChanceStat(target.id.value);
            entity.AddStatBase(baseCritChance);
            entity.AddDependency(target.id.value);

            return entity;
        }

        public CoreEntity CreateCritChanceStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var modifierEntity = coreContext.CreateEntity();
            // Precondition: the target already has a crit chance stat entity; with none, the
            // lookup returns null and reading its id throws.
            var targetEntity = coreContext.GetEntityWithCritChanceStat(target.id.value);
            var targetEntityId = targetEntity.id.value;

            modifierEntity.AddStatModifier(targetEntityId, type, value);
            modifierEntity.AddDependency(targetEntityId);

            return modifierEntity;
        }

        public CoreEntity ReplaceCritChanceStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is raised only for the duration of the replace, so handlers that run
            // during ReplaceStatModifier see it as true; once the method returns it is false
            // again.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
