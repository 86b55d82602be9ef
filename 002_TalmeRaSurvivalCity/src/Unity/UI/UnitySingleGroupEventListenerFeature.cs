/*
 * Takes the same five contexts as the other listener features but adds no systems, so running it
 * does nothing.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class UnitySingleGroupEventListenerFeature : Feature
    {
        public UnitySingleGroupEventListenerFeature(UIContext uiContext2, InputContext inputContext, UIContext uIContext, TutorialContext tutorialContext, ActionContext actionContext)
        {
        }
    }
}
