/*
 * Recomputes the shown type of each status effect whose visualisations were added with a priority.
 * The collector matches visualisation entities that are not themselves status effects. Their
 * target ids go into a set, so each target is recomputed only once per pass. For each target, the
 * service's highest-priority effect type becomes the target's StatusEffectType.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{

    public class StatusEffectVisualisationWithPriorityChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IStatusEffectVisualisationService statusEffectVisualisationService;

        /// <summary>
        /// The set is reused across passes and emptied at the end of each Execute.
        /// </summary>
        private HashSet<CoreEntityId> cachedVisualisationTargetHashset = new HashSet<CoreEntityId>();

        public StatusEffectVisualisationWithPriorityChangedSystem(CoreContext coreContext, IStatusEffectVisualisationService statusEffectVisualisationService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.statusEffectVisualisationService = statusEffectVisualisationService;

        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.StatusEffectVisualisation, CoreMatcher.StatusEffectPriorityType).NoneOf(CoreMatcher.StatusEffect));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStatusEffectVisualisation && entity.hasStatusEffectPriorityType && !entity.hasStatusEffect;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Duplicate targets collapse. For example, three visualisations on one status
                // effect lead to a single recompute.
                cachedVisualisationTargetHashset.Add(entity.statusEffectVisualisation.targetEntityId);
            }
            foreach (var coreEntityId in cachedVisualisationTargetHashset)
            {
                var entityToUpdate = coreContext.GetEntityWithId(coreEntityId);
                var currentEffectType = statusEffectVisualisationService.GetPrioritizedEffectVisualisation(coreContext, entityToUpdate);
                // An empty result leaves any existing type in place. Clearing the type is handled
                // by the removal listener.
                if (!string.IsNullOrEmpty(currentEffectType))
                {
                    entityToUpdate.ReplaceStatusEffectType(currentEffectType);
                }
            }
            cachedVisualisationTargetHashset.Clear();
        }
    }
}
