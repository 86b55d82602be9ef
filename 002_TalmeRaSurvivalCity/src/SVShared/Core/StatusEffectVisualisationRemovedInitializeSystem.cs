/*
 * Recomputes a status effect's shown type whenever a visualisation entity leaves the
 * StatusEffectVisualisation group. The service picks the highest-priority visualisation still
 * attached to that status effect. The result replaces StatusEffectType, or StatusEffectType is
 * removed when nothing is left, and the other status-effect systems carry that change on to the
 * unit. The handler is attached in Initialize and detached in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class StatusEffectVisualisationRemovedInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IStatusEffectVisualisationService statusEffectVisualisationService;
        private readonly IGroup<CoreEntity> visualisationGroup;

        public StatusEffectVisualisationRemovedInitializeSystem(CoreContext coreContext, IStatusEffectVisualisationService statusEffectVisualisationService)
        {
            this.coreContext = coreContext;
            this.statusEffectVisualisationService = statusEffectVisualisationService;
            visualisationGroup = this.coreContext.GetGroup(CoreMatcher.StatusEffectVisualisation);
        }

        public void Initialize()
        {
            visualisationGroup.OnEntityRemoved += VisualisationGroup_OnEntityRemoved;
        }

        public void TearDown()
        {
            visualisationGroup.OnEntityRemoved -= VisualisationGroup_OnEntityRemoved;
        }

        private void VisualisationGroup_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // The group matches only this component, so the removed component is of this type. It
            // still holds the target id that the entity itself has lost.
            var visualisationComponent = component as StatusEffectVisualisationComponent;
            var target = coreContext.GetEntityWithId(visualisationComponent.targetEntityId);
            // Only targets that already show a type are recomputed.
            if (target != null && target.hasStatusEffectType)
            {
                var currentResource = statusEffectVisualisationService.GetPrioritizedEffectVisualisation(coreContext, target);
                if (!string.IsNullOrEmpty(currentResource))
                {
                    target.ReplaceStatusEffectType(currentResource);
                }
                else
                {
                    // An empty result means no prioritised visualisation is left. Removing the
                    // type triggers StatusEffectTypeOfStatusEffectRemovedSystem, which clears the
                    // unit's resource.
                    target.RemoveStatusEffectType();
                }
            }
        }
    }
}
