/*
 * A Feature that takes the same five contexts as the state listener feature but registers no child
 * systems.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UnityTargetListenerFeature : Feature
    {
        public UnityTargetListenerFeature(UIContext uiContext2,
            InputContext inputContext, UIContext uIContext, TutorialContext tutorialContext,
            ActionContext actionContext)
        {
        }
    }
}
