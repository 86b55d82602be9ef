/*
 * Groups the group-event listener systems into one Feature that runs them in the order added.
 * Unlike UnityEventListenerFeature, each system here takes uiContext2 first and uIContext second,
 * so the two UI contexts must not be swapped when adding entries.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class UnityGroupEventListenerFeature : Feature
    {
        public UnityGroupEventListenerFeature(UIContext uiContext2, InputContext inputContext, UIContext uIContext, TutorialContext tutorialContext, ActionContext actionContext)
        {
            this.Add(new CollectableResourceInfoGroupEventListenerSystems(uiContext2, uIContext));
            this.Add(new BuyGoldPackageMessageGroupEventListenerSystems(uiContext2, uIContext));
            this.Add(new BuyGoodsMessageGroupEventListenerSystems(uiContext2, uIContext));
            this.Add(new StartDayUIGroupEventListenerSystems(uiContext2, uIContext));
            this.Add(new SurvivorBeingDraggedInfoGroupEventListenerSystems(uiContext2, uIContext));
            this.Add(new SurvivorInSpotSwappedActionGroupEventListenerSystems(uiContext2, uIContext));
        }
    }
}
