/*
 * Groups the client's UI listener systems into one feature so that a single object can be
 * initialized, executed and torn down. The five child features run in the order they are added,
 * and each one receives only the contexts it reads or watches.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ClientListenerFeature : Feature
    {
        public ClientListenerFeature(CoreContext coreContext, MetaContext metaContext, UIContext uiContext, InputContext inputContext,
            CommandContext commandContext, TutorialContext tutorialContext, StatisticsContext statisticsContext, ActionContext actionContext)
        {
            Add(new ListenerFeature(uiContext, coreContext, metaContext, commandContext, statisticsContext));
            Add(new UnityListenerFeature(uiContext, inputContext, uiContext, tutorialContext, actionContext));
            Add(new CustomEventListenerFeature(coreContext, uiContext, inputContext, commandContext));
            Add(new CustomTargetListenerFeature(uiContext, metaContext, coreContext));
            Add(new CustomGroupEventListenerFeature(coreContext, uiContext));
        }

    }
}
