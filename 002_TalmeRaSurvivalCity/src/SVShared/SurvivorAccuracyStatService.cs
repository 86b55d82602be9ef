/*
 * Manages survivor-accuracy stat entities. A stat entity targets another entity by id, holds a
 * StatBase and has a Dependency on its target. A modifier entity points at the stat entity's id
 * and has a Dependency on it. Check Has before calling Create, and make sure the stat exists
 * before creating a modifier.
 */
namespace TalmeRa.SurvivalCity.SVShared {
    public class SurvivorAccuracyStatService : ISurvivorAccuracyStatService, IStatService {

        public SurvivorAccuracyStatService() {

        }

        public bool HasSurvivorAccuracyStat(CoreContext coreContext, CoreEntity target) {
            var existingSurvivorAccuracyStat = coreContext.GetEntityWithSurvivorAccuracyStat(target.id.value);
            return existingSurvivorAccuracyStat != null;
        }

        public CoreEntity CreateSurvivorAccuracyStat(CoreContext coreContext, CoreEntity target, float baseAccuracyBonus) {
            var survivorAccuracyEntity = coreContext.CreateEntity();
            survivorAccuracyEntity.AddSurvivorAccuracyStat(target.id.value);
            survivorAccuracyEntity.AddStatBase(baseAccuracyBonus);
            survivorAccuracyEntity.AddDependency(target.id.value);
            return survivorAccuracyEntity;
        }

        public CoreEntity CreateSurvivorAccuracyStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value) {
            var modifierEntity = coreContext.CreateEntity();
            // A missing stat gives null here, and the id access below throws.
            var survivorAccuracyEntity = coreContext.GetEntityWithSurvivorAccuracyStat(target.id.value);
            var survivorAccuracyEntityId = survivorAccuracyEntity.id.value;
            modifierEntity.AddStatModifier(survivorAccuracyEntityId, type, value);
            modifierEntity.AddDependency(survivorAccuracyEntityId);
            return modifierEntity;
        }

        public CoreEntity ReplaceSurvivorAccuracyStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value) {
            // The dirty flag is raised only for the duration of the replace. Listeners that react
            // synchronously to the replace see it set, while reactive systems running later see it
            // cleared.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
