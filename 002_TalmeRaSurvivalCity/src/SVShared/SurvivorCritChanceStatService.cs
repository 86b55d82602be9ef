/*
 * Creates and edits survivor crit-chance stat entities. Each stat entity stores its target's id, a
 * StatBase and a Dependency on that target. Each modifier entity stores a StatModifier aimed at
 * the stat entity's id plus a Dependency on it, so a modifier can only be made once the target's
 * stat exists.
 */
namespace TalmeRa.SurvivalCity.SVShared {
    public class SurvivorCritChanceStatService : ISurvivorCritChanceStatService, IStatService {

        public SurvivorCritChanceStatService() {

        }

        public bool HasSurvivorCritChanceStat(CoreContext coreContext, CoreEntity target) {
            var existingSurvivorCritChanceStat = coreContext.GetEntityWithSurvivorCritChanceStat(target.id.value);
            return existingSurvivorCritChanceStat != null;
        }

        /// <summary>
        /// Adds a new entity on every call without checking for an existing one; pair it with
        /// HasSurvivorCritChanceStat to keep one stat per target.
        /// </summary>
        public CoreEntity CreateSurvivorCritChanceStat(CoreContext coreContext, CoreEntity target, float baseCritChanceBonus) {
            var survivorCritChanceEntity = coreContext.CreateEntity();
            survivorCritChanceEntity.AddSurvivorCritChanceStat(target.id.value);
            survivorCritChanceEntity.AddStatBase(baseCritChanceBonus);
            survivorCritChanceEntity.AddDependency(target.id.value);
            return survivorCritChanceEntity;
        }

        public CoreEntity CreateSurvivorCritChanceStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value) {
            var modifierEntity = coreContext.CreateEntity();
            var survivorCritChanceEntity = coreContext.GetEntityWithSurvivorCritChanceStat(target.id.value);
            var survivorCritChanceEntityId = survivorCritChanceEntity.id.value;
            modifierEntity.AddStatModifier(survivorCritChanceEntityId, type, value);
            modifierEntity.AddDependency(survivorCritChanceEntityId);
            return modifierEntity;
        }

        public CoreEntity ReplaceSurvivorCritChanceStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value) {
            // isStatModifierDirty is true only while ReplaceStatModifier runs, so only handlers
            // fired synchronously by that replace observe it set.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
