/*
 * Builds and queries status-effect entities. A target gets one status-effect entity linked to it
 * by StatusEffect and Dependency on the target's id. Visualisation entities hang off that status
 * effect's id and carry a priority, an effect type string and a timer; the timer systems flag them
 * for destruction when it ends. GetPrioritizedEffectVisualisation chooses which effect type string
 * to show.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class StatusEffectVisualizationService : IStatusEffectVisualisationService
    {
        public StatusEffectVisualizationService()
        {
        }

        public bool HasStatusEffect(CoreContext coreContext, CoreEntity target)
        {
            // The lookup is by the target's id. A null result means the target has no status
            // effect.
            var statuseffect = coreContext.GetEntityWithStatusEffect(target.id.value);
            return statuseffect != null;
        }

        public CoreEntity CreateStatusEffect(CoreContext coreContext, CoreEntity target)
        {
            var newEntity = coreContext.CreateEntity();
            newEntity.AddStatusEffect(target.id.value);
            newEntity.AddDependency(target.id.value);
            return newEntity;
        }

        /// <summary>
        /// CreateStatusEffect must already have run for this target, because the status effect is
        /// looked up by the target's id.
        /// </summary>
        public CoreEntity CreateStatusEffectVisualization(CoreContext coreContext, CoreEntity target, PriorityType priority, string effectType, long effectDuration)
        {
            var newEntity = coreContext.CreateEntity();
            var statuseffect = coreContext.GetEntityWithStatusEffect(target.id.value);
            var statusEffectId = statuseffect.id.value;
            // The visualisation points at the status effect's id, not the unit's id, so later
            // lookups by that id find it.
            newEntity.AddStatusEffectVisualisation(statuseffect.id.value, effectType);
            newEntity.AddStatusEffectPriorityType(priority);
            newEntity.AddDependency(statusEffectId);
            // The timer starts now and ends after the given duration. For example, a current tick
            // of 500 and a duration of 30 give an end of 530. The timer systems flag the entity
            // finished at tick 530 and then destroy it.
            newEntity.AddStartEndTime(coreContext.tick.CurrentTick, coreContext.tick.CurrentTick + effectDuration);
            newEntity.isDestroyOnTimerFinished = true;
            return newEntity;
        }

        public string GetPrioritizedEffectVisualisation(CoreContext coreContext, CoreEntity target)
        {
            // Fetches every visualisation whose target is this entity's id, so the argument is
            // expected to be a status-effect entity.
            var statusEffectVisualisationEntities = coreContext.GetEntitiesWithStatusEffectVisualisation(target.id.value);
            string currentResource = string.Empty;
            PriorityType currentPrio = PriorityType.None;
            foreach (var entity in statusEffectVisualisationEntities)
            {
                // Entries without a priority are skipped. Because the comparison is >=, entries
                // with priority None still count, and ties go to the entry met later. For example,
                // two entries of equal priority resolve to the second. With no entries at all, the
                // method returns an empty string.
                if (entity.hasStatusEffectPriorityType && entity.statusEffectPriorityType.value >= currentPrio)
                {
                    currentPrio = entity.statusEffectPriorityType.value;
                    currentResource = entity.statusEffectVisualisation.effectType;
                }
            }
            return currentResource;
        }
    }
}
