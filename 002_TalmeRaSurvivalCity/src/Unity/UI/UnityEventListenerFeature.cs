/*
 * Collects the event listener systems into one Entitas Feature, which runs its children in the
 * order they are added here. All but the last system receive the same two UI contexts, uIContext
 * first and uiContext2 second. The last system takes the input context in the first position
 * instead.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    /// <summary>
    /// The Feature base supplies Initialize, Execute and TearDown, and forwards each of them to the
    /// systems added in the constructor.
    /// </summary>
    public class UnityEventListenerFeature : Feature
    {
        /// <summary>
        /// The parameter order differs from the order passed to the systems: uiContext2 comes first
        /// here but second in each call below. Swapping arguments at either site changes which
        /// context each system uses.
        /// </summary>
        public UnityEventListenerFeature(UIContext uiContext2, InputContext inputContext, UIContext uIContext, TutorialContext tutorialContext, ActionContext actionContext)
        {
            this.Add(new BuildMenuCategoryItemEventListenerSystem(uIContext, uiContext2));
            this.Add(new ConsumableUIEventListenerSystem(uIContext, uiContext2));
            this.Add(new DailyLoginRewardEventListenerSystem(uIContext, uiContext2));
            this.Add(new DailyOfferSlotEventListenerSystem(uIContext, uiContext2));
            this.Add(new DroppableElementEventListenerSystem(uIContext, uiContext2));
            this.Add(new DroppableElementValueEventListenerSystem(uIContext, uiContext2));
            this.Add(new GearDetailsConsumableEventListenerSystem(uIContext, uiContext2));
            this.Add(new GearDetailsSlotEventListenerSystem(uIContext, uiContext2));
            this.Add(new GearDetailsConsumableUpgradeEventListenerSystem(uIContext, uiContext2));
            this.Add(new LoadingProcessEventListenerSystem(uIContext, uiContext2));
            this.Add(new MapLeaderboardEventListenerSystem(uIContext, uiContext2));
            this.Add(new MapLeaderboardEntryEventListenerSystem(uIContext, uiContext2));
            this.Add(new NightPreparationConsumableSlotEventListenerSystem(uIContext, uiContext2));
            this.Add(new MercenaryInfoEventListenerSystem(uIContext, uiContext2));
            this.Add(new ShopLootCaseEventListenerSystem(uIContext, uiContext2));
            this.Add(new ShopMenuCategoryItemEventListenerSystem(uIContext, uiContext2));
            this.Add(new AssignedSurvivorInfoEventListenerSystem(uIContext, uiContext2));
            this.Add(new SurvivorDetailsSurvivorEventListenerSystem(uIContext, uiContext2));
            this.Add(new SurvivorDetailsWeaponBarItemEventListenerSystem(uIContext, uiContext2));
            this.Add(new SurvivorPanelSpotEventListenerSystem(uIContext, uiContext2));
            this.Add(new LockedNewSurvivorInfoEventListenerSystem(uIContext, uiContext2));
            this.Add(new UnlockedSurvivorRewardInfoEventListenerSystem(uIContext, uiContext2));
            this.Add(new WeaponDetailsMenuItemUIEventListenerSystem(uIContext, uiContext2));
            this.Add(new WeaponDetailsTypeCategoryMenuItemUIEventListenerSystem(uIContext, uiContext2));
            // Added last, so it runs after every UI-context listener above on each Execute.
            this.Add(new TargetCoreEntityEventListenerSystem(inputContext, uiContext2));
        }
    }
}
