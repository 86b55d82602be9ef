/*
 * Decides whether every displayed cost can be paid from the village's resources and the player's
 * currencies, and shows the result in one flag view. Once the unique village-resources or
 * player-currencies entity appears, state listeners for each resource and currency are bound to it
 * on this behaviour's listener entity. Each amount change is compared with every cost view whose
 * name text equals the resource or currency name. The outcome is stored per view, and the flag is
 * recomputed from all stored outcomes.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CostInfoViewUIBehaviour : UIListenerBaseBehaviour, IVillageResourcesUniqueStateListener, IPlayerCurrenciesUniqueStateListener, IWoodStateListener, IAmmoStateListener, IWireStateListener, IStoneStateListener, IFoodStateListener, IGoldStateListener, IGemStateListener, IWeaponPartsStateListener
    {
        /// <summary>
        /// Cost views are matched by text: a view counts for a resource only while its name view
        /// holds that enum member's name, such as "Wood" or "Gold".
        /// </summary>
        public CostInfoView[] costInfoViews;

        public BoolViews enoughResourcesViews;

        /// <summary>
        /// Whether each matched cost view is covered by the last amount of its resource.
        /// </summary>
        private readonly Dictionary<CostInfoView, bool> enoughPerCost = new Dictionary<CostInfoView, bool>();

        protected override void BeforeInitialize()
        {
            foreach (CostInfoView infoView in costInfoViews)
            {
                infoView.Clear();
            }

            enoughResourcesViews.Clear();
            // Stored outcomes are dropped here so that results from an earlier initialization
            // cannot hold the flag down.
            enoughPerCost.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
            listener.AddPlayerCurrenciesUniqueStateListener(this);
        }

        #region VillageResources

        public void IsVillageResourcesChanged(bool newValue)
        {
            // Only the switch to true binds listeners, and Replace rebinds them to the current
            // entity if the flag turns on again. Gold and gem are bound in
            // IsPlayerCurrenciesChanged instead.
            if (newValue == true)
            {
                CoreEntityId villageResourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;

                var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);

                listener.ReplaceWoodStateListener(villageResourcesId, this);
                listener.ReplaceAmmoStateListener(villageResourcesId, this);
                listener.ReplaceWireStateListener(villageResourcesId, this);
                listener.ReplaceStoneStateListener(villageResourcesId, this);
                listener.ReplaceFoodStateListener(villageResourcesId, this);
                listener.ReplaceWeaponPartsStateListener(villageResourcesId, this);
            }
        }

        public void AmmoChanged(int newAmount)
        {
            // The Removed callbacks below do nothing, so the last stored result for a resource
            // stays in place after its amount is removed.
            EnoughResourceForAllInfoViews(ResourceType.Ammo, newAmount);
        }

        public void AmmoRemoved()
        {
        }

        public void FoodChanged(int newAmount)
        {
            EnoughResourceForAllInfoViews(ResourceType.Food, newAmount);
        }

        public void FoodRemoved()
        {
        }

        public void StoneChanged(int newAmount)
        {
            EnoughResourceForAllInfoViews(ResourceType.Stone, newAmount);
        }

        public void StoneRemoved()
        {
        }

        public void WireChanged(int newAmount)
        {
            EnoughResourceForAllInfoViews(ResourceType.Wire, newAmount);
        }

        public void WireRemoved()
        {
        }

        public void WoodChanged(int newAmount)
        {
            EnoughResourceForAllInfoViews(ResourceType.Wood, newAmount);
        }

        public void WoodRemoved()
        {
        }

        public void WeaponPartsChanged(int newAmount)
        {
            EnoughResourceForAllInfoViews(ResourceType.WeaponParts, newAmount);
        }

        public void WeaponPartsRemoved()
        {
        }
        #endregion

        #region PlayerCurrencies

        public void IsPlayerCurrenciesChanged(bool newValue)
        {
            if (newValue == true)
            {
                CoreEntityId playerCurrenciesId = UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.id.value;

                var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);

                listener.ReplaceGoldStateListener(playerCurrenciesId, this);
                listener.ReplaceGemStateListener(playerCurrenciesId, this);
            }
        }

        public void GoldChanged(int newAmount)
        {
            CheckForEnoughResourceInAllInfoViews(CurrencyType.Gold, newAmount);
        }

        public void GoldRemoved()
        {
        }

        void IGemStateListener.GemChanged(int newAmount)
        {
            CheckForEnoughResourceInAllInfoViews(CurrencyType.Gem, newAmount);
        }

        void IGemStateListener.GemRemoved()
        {
        }
        #endregion

        #region private

        private void EnoughResourceForAllInfoViews(ResourceType type, int amount)
        {
            foreach (CostInfoView infoView in costInfoViews)
            { 
                // A view whose name matches no resource is never stored, so it never holds the
                // flag down.
                if (infoView.CostNameViews.Value == type.ToString())
                {
                    // Each matching view records its own result, and the flag is true only while
                    // no recorded cost is short. For example, cost 50 against 40 wood keeps it
                    // false until wood reaches 50, whatever the other resources do.
                    IsEnoughResource(infoView, infoView.CostAmountViews.Value <= amount);
                }
            }
        }

        /// <summary>
        /// Same check as EnoughResourceForAllInfoViews, but keyed by currency name. For example,
        /// 100 gold against a view reading Gold with amount 120 stores false for that view.
        /// </summary>
        private void CheckForEnoughResourceInAllInfoViews(CurrencyType type, int amount)
        {
            foreach (CostInfoView infoView in costInfoViews)
            {
                if (infoView.CostNameViews.Value == type.ToString())
                {
                    IsEnoughResource(infoView, infoView.CostAmountViews.Value <= amount);
                }
            }
        }

        /// <summary>
        /// Stores the result for this view, overwriting any earlier one, then sets the flag to true
        /// only if no stored entry is false. Example: Wood stored true and Gold stored false gives
        /// false; once gold rises enough to store true, the flag becomes true.
        /// </summary>
        private void IsEnoughResource(CostInfoView infoView, bool value)
        {
            enoughPerCost[infoView] = value;
            enoughResourcesViews.Value = !enoughPerCost.ContainsValue(false);
        }

        #endregion
    }
}
