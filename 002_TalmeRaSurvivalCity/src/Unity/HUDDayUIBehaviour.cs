/*
 * Handles day HUD buttons and the popup for removing survivors. Most buttons create an action
 * entity with a flag or an open shop menu component. Confirming removal issues one remove command
 * per flagged survivor and clears the UI removal flag. The unique state listener copies its flag
 * into views and, when the flag turns false, closes the popup found through a PlayMaker global.
 */
using UnityEngine;
using System;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using HutongGames.PlayMaker;

namespace TalmeRa.SurvivalCity.Unity
{
    public class HUDDayUIBehaviour : UIListenerBaseBehaviour, IRemoveSurvivorFromVillageUIUniqueStateListener
    {
        public BoolViews removeSurvivorFromVillageViews;

        protected override void BeforeInitialize()
        {
            removeSurvivorFromVillageViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.ReplaceRemoveSurvivorFromVillageUIUniqueStateListener(this);
        }

        public void OpenDailyLoginRewards()
        {
            var e = UnityContexts.SharedInstance.Action.CreateEntity();
            e.isOpenDailyLoginWindowAction = true;
        }

        public void OnStartNightClick()
        {
            var e = UnityContexts.SharedInstance.Action.CreateEntity();
            e.isNightPreparationAction = true;
        }

        public void OnShopMenuGoldClick()
        {
            var e = UnityContexts.SharedInstance.Action.CreateEntity();
            e.isShopMenuGoldAction = true;
        }

        public void OnShopMenuTreasureClick()
        {
            // The treasure and sale buttons create the same open shop menu action with different
            // categories.
            UnityContexts.SharedInstance.Action.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
        }

        public void OnShopMenuClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Sale);
        }

        public void OnBuildMenuClick()
        {
            var e = UnityContexts.SharedInstance.Action.CreateEntity();
            e.isOpenBuildMenuAction = true;
        }

        public void OnGearMenuClick()
        {
            var e = UnityContexts.SharedInstance.Action.CreateEntity();
            e.isOpenGearDetailsAction = true;
        }

        /// <summary>
        /// Confirms the removal: each survivor flagged to be removed is removed from the village,
        /// and the removal request ends, so later drops swap survivors as usual.
        /// </summary>
        public void OnRemoveSurvivorFromVillageClick()
        {
            var contexts = UnityContexts.SharedInstance.Contexts;
            foreach (var survivor in contexts.core.GetGroup(CoreMatcher.FlaggedToBeRemoved).GetEntities())
            {
                // One remove command is created per survivor flagged for removal; with none
                // flagged, only the UI flag below is cleared.
                contexts.command.CreateEntity().AddRemoveSurvivorCommand(survivor.id.value);
            }
            UnityContexts.SharedInstance.UI.isRemoveSurvivorFromVillageAction = false;
        }

        public void IsRemoveSurvivorFromVillageUIChanged(bool newValue)
        {
            removeSurvivorFromVillageViews.Value = newValue;

            // Only hiding closes the popup; showing it just updates the views.
            if (!newValue)
            {
                var popUp = FsmVariables.GlobalVariables.GetFsmGameObject("GUI_SurvivorRemovePopUp");
                // The global or its object may already be gone, and then closing is skipped with a
                // log message.
                if (popUp == null || popUp.Value == null)
                {
                    Debug.Log("PopUp already removed 'GUI_SurvivorRemovePopUp'", this);
                    return;
                }

                // The popup object must carry a UIMenu component, since the result of GetComponent
                // is used directly.
                popUp.Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
    }
}
