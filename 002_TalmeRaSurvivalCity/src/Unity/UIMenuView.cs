/*
 * Maps unique UI state flags to PlayMaker popups. On each enable the base class creates a new
 * listener entity, and Initialize attaches this object as the listener for every popup state, so
 * each flag change calls one handler here. A handler that receives true sends the popup's event to
 * the FSM on the global "Start_Manager" GameObject. On false, it looks up the global GameObject
 * variable of the same name and calls CloseMenu on its UIMenu. Several handlers only open and
 * ignore false, and two ignore both values.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class UIMenuView : UIListenerBaseBehaviour, IAssignSurvivorUIUniqueStateListener,
                                                       IShopMenuGoldUIUniqueStateListener,
                                                       IBuyCurrencyUIUniqueStateListener,
                                                       IBuyResourcesUIUniqueStateListener,
                                                       IUpgradeBuildingUIUniqueStateListener,
                                                       IBuildMenuUIUniqueStateListener,
                                                       IShopMenuDefensesUIUniqueStateListener,
                                                       INightPreparationUIUniqueStateListener,
                                                       IWeaponDetailsWindowUniqueStateListener,
                                                       IGearDetailsUIUniqueStateListener,
                                                       IShopMenuMercenariesUIUniqueStateListener,
                                                       IShopLootCasesUIUniqueStateListener,
                                                       IMissionCompletedUIUniqueStateListener,
                                                       IConfirmPurchaseUIUniqueStateListener,
                                                       IRushBuildingUIUniqueStateListener,
                                                       IDestroyRuinUIUniqueStateListener,
                                                       ICancelMissionUIUniqueStateListener,
                                                       IDismantleWeaponUIUniqueStateListener,
                                                       IWorldmapUIUniqueStateListener
	{
		// Left empty; Initialize does all the registration.
		protected override void BeforeInitialize()
		{
		}

		// The same object is registered for all nineteen states; each is a unique state, so no
		// entity id is passed.
		protected override void Initialize(UIEntity listener)
		{
            // Add is used rather than Replace because the base class hands over a freshly created
            // entity on every enable, so none of these components exist on it yet.
            listener.AddAssignSurvivorUIUniqueStateListener(this);
            listener.AddShopMenuGoldUIUniqueStateListener(this);
            listener.AddBuyResourcesUIUniqueStateListener(this);
            listener.AddUpgradeBuildingUIUniqueStateListener(this);
            listener.AddBuildMenuUIUniqueStateListener(this);
            listener.AddShopMenuDefensesUIUniqueStateListener(this);
            listener.AddNightPreparationUIUniqueStateListener(this);
            listener.AddWeaponDetailsWindowUniqueStateListener(this);
            listener.AddGearDetailsUIUniqueStateListener(this);
            listener.AddShopMenuMercenariesUIUniqueStateListener(this);
            listener.AddShopLootCasesUIUniqueStateListener(this);
            listener.AddBuyCurrencyUIUniqueStateListener(this);
            listener.AddMissionCompletedUIUniqueStateListener(this);
            listener.AddConfirmPurchaseUIUniqueStateListener(this);
            listener.AddRushBuildingUIUniqueStateListener(this);
            listener.AddDestroyRuinUIUniqueStateListener(this);
            listener.AddCancelMissionUIUniqueStateListener(this);
            listener.AddDismantleWeaponUIUniqueStateListener(this);
		    listener.AddWorldmapUIUniqueStateListener(this);
		}

        public void IsAssignSurvivorUIChanged(bool newValue)
        {
            
            // Opening needs the global "Start_Manager" variable to hold a GameObject with a
            // PlayMakerFSM. Closing needs the popup's own global variable to hold a GameObject
            // with a UIMenu. If either is missing, a NullReferenceException is thrown.
            if(newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_AssignBuilderPopUp");
            }
            else
            {
                // The global variable read here has the same name as the event sent on open, and
                // it is read on every call rather than cached.
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_AssignBuilderPopUp").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        public void IsBuyResourcesUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_BuyResourcesPopUp");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_BuyResourcesPopUp").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        // Upgrade building, build menu, defenses, gear, buy currency and confirm purchase follow
        // the same open and close pattern, each with its own event and variable name.
        public void IsUpgradeBuildingUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_BuildingUpgradePopUp");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_BuildingUpgradePopUp").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        public void IsBuildMenuUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_BuildMenu");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_BuildMenu").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        public void IsShopMenuDefensesUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_ShopMenuDefenses");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_ShopMenuDefenses").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        public void IsNightPreparationUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_NightPreparation");
            }
            else
            {
                // Unlike the other close paths, this one checks the variable's Value first, so
                // closing when no night preparation popup is stored does nothing instead of
                // throwing.
                HutongGames.PlayMaker.FsmGameObject NightPrepGUI = HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_NightPreparation");
                if (NightPrepGUI.Value != null)
                {
                    NightPrepGUI.Value.GetComponent<UIMenu>().CloseMenu();

                }
            }
        }
        // This handler only opens; a false value has no effect here.
        public void IsWeaponDetailsWindowChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_WeaponDetails");
            }
            else
            {
            }
        }
        public void IsGearDetailsUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_GearPopUp");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_GearPopUp").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        // The mercenaries and loot case flags are registered, but any change, true or false, has
        // no effect.
        public void IsShopMenuMercenariesUIChanged(bool newValue)
        {

        }
        public void IsShopLootCasesUIChanged(bool newValue)
        {
        }
        // Opens the gold shop on true; there is no else branch, so false has no effect.
        public void IsShopMenuGoldUIChanged(bool newValue)
        {
            if(newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_ShopMenuGold");
            }
        }
        public void IsBuyCurrencyUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_BuyCurrencyPopUp");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_BuyCurrencyPopUp").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        // Mission completed, rush building, destroy ruin, cancel mission and dismantle weapon
        // follow the weapon details pattern: only true has an effect.
        public void IsMissionCompletedUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_MissionCompleted");
            }
            else
            {
            }
        }
        public void IsConfirmPurchaseUIChanged(bool newValue)
        {
            if (newValue)
            {
                // Confirm purchase also opens through the shared Start_Manager FSM, so opening any
                // popup depends on that one global being set.
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_ConfirmItemPurchasePopUp");
            }
            else
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("GUI_ConfirmItemPurchasePopUp").Value.GetComponent<UIMenu>().CloseMenu();
            }
        }
        public void IsRushBuildingUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_BuildingRushPopUp");
            }
            else
            {

            }
        }
        public void IsDestroyRuinUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_DestroyRuinPopUp");
            }
            else
            {

            }
        }
        public void IsCancelMissionUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_CancelMission");
            }
            else
            {

            }
        }
        public void IsDismantleWeaponUIChanged(bool newValue)
        {
            if (newValue)
            {
                HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_DismantlePopUp");
            }
            else
            {

            }
        }


        #region IWorldmapUIUniqueStateListener

        // Every map change sends the same world map event; newMapId is not read, and removal has
        // no effect.
        void IWorldmapUIUniqueStateListener.WorldmapUIChanged(MapId newMapId)
        {
            HutongGames.PlayMaker.FsmVariables.GlobalVariables.GetFsmGameObject("Start_Manager").Value.GetComponent<PlayMakerFSM>().SendEvent("GUI_Worldmap");
        }

        void IWorldmapUIUniqueStateListener.WorldmapUIRemoved()
        {
        }
        #endregion
    }
}
