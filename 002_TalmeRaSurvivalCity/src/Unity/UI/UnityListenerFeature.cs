/*
 * Builds the top-level listener Feature by nesting five sub-features and passing each of them the
 * same five contexts. Because a Feature runs its children in add order, event listeners run first
 * and single-group event listeners run last on each Execute.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class UnityListenerFeature : Feature
    {
        public UnityListenerFeature(UIContext uiContext2, InputContext inputContext, UIContext uIContext, TutorialContext tutorialContext, ActionContext actionContext)
        {
            this.Add(new UnityEventListenerFeature(uiContext2, inputContext, uIContext, tutorialContext, actionContext));
            this.Add(new UnityStateListenerFeature(uiContext2, inputContext, uIContext, tutorialContext, actionContext));
            this.Add(new UnityTargetListenerFeature(uiContext2, inputContext, uIContext, tutorialContext, actionContext));
            this.Add(new UnityGroupEventListenerFeature(uiContext2, inputContext, uIContext, tutorialContext, actionContext));
            this.Add(new UnitySingleGroupEventListenerFeature(uiContext2, inputContext, uIContext, tutorialContext, actionContext));
        }
    }
}
