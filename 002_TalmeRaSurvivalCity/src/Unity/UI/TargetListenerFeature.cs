/*
 * Bundles nine target-listener system sets into one Feature, which runs them in the order they are
 * added. Each set gets the UI context plus the context its source data lives in.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class TargetListenerFeature : Feature {
        public TargetListenerFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, 
            StatisticsContext statisticsContext) {
            Add(new SurvivorIsUpgradingTargetListenerSystems(uiContext, coreContext));
            Add(new SurvivorIsConstructingTargetListenerSystems(uiContext, coreContext));
            Add(new ConsumableEquippedInSlotTargetListenerSystems(uiContext, coreContext));
            Add(new DamageTargetListenerSystems(uiContext, coreContext));
            Add(new EffectTriggeredByTargetListenerSystems(uiContext, coreContext));
            Add(new SurvivorIsGatheringTargetListenerSystems(uiContext, coreContext));
            Add(new StationedInSurvivorSpotTargetListenerSystems(uiContext, coreContext));
            Add(new EquippedByTargetListenerSystems(uiContext, coreContext));
            // The only set here fed by the meta context; the eight above all read the core
            // context.
            Add(new MapCountdownTargetListenerSystems(uiContext, metaContext));
        }
    }
}
