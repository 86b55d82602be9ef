
/*
 * Combines the UI listener features into one and passes each of them the same five contexts.
 * Entitas runs them in the order added: event listeners first, then state, target, group event and
 * single group event listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ListenerFeature : Feature {
        public ListenerFeature(
            UIContext uiContext,
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext,
            StatisticsContext statisticsContext) {

            Add(new EventListenerFeature(uiContext, coreContext, metaContext, commandContext, statisticsContext));
            Add(new StateListenerFeature(uiContext, coreContext, metaContext, commandContext, statisticsContext));
            Add(new TargetListenerFeature(uiContext, coreContext, metaContext, commandContext, statisticsContext));
            Add(new GroupEventListenerFeature(uiContext, coreContext, metaContext, commandContext, statisticsContext));
            Add(new SingleGroupEventListenerFeature(uiContext, coreContext, metaContext, commandContext, statisticsContext));
        }
    }
}
