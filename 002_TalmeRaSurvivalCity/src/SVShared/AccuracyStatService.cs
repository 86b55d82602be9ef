/*
 * Creates and looks up the entities that hold a target's accuracy stat and its modifiers. A stat
 * entity carries an AccuracyStat naming the target, a base value and a Dependency on the target.
 * Modifier entities point at that stat entity's id, not at the target's, so CreateAccuracyStat
 * must run for a target before CreateAccuracyStatModifier.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using TalmeRa.SurvivalCity.SVShared.Core;

    public class AccuracyStatService: IAccuracyStatService, IStatService
    {
        public AccuracyStatService()
        {
        }

        public bool HasAccuracyStat(CoreContext coreContext, CoreEntity target)
        {
            // The lookup is keyed by the target's id and returns one entity, so a target has at
            // most one accuracy stat entity that this finds.
            var targetEntity = coreContext.GetEntityWithAccuracyStat(target.id.value);
            return targetEntity != null;
        }

        public CoreEntity CreateAccuracyStat(CoreContext coreContext, CoreEntity target, float baseAccuracy)
        {
            var entity = coreContext.CreateEntity();
            entity.AddAccuracyStat(target.id.value);
            entity.AddStatBase(baseAccuracy);
            entity.AddDependency(target.id.value);

            return entity;
        }

        public CoreEntity CreateAccuracyStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var modifierEntity = coreContext.CreateEntity();
            // Precondition: the target already has an accuracy stat entity; with none, the lookup
            // returns null and reading its id throws.
            var targetEntity = coreContext.GetEntityWithAccuracyStat(target.id.value);
            var targetEntityId = targetEntity.id.value;

            modifierEntity.AddStatModifier(targetEntityId, type, value);
            modifierEntity.AddDependency(targetEntityId);

            return modifierEntity;
        }

        public CoreEntity ReplaceAccuracyStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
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
