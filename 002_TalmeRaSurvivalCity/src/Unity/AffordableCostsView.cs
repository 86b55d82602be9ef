/*
 * Keeps a Costs value in step with the player's live resource and currency amounts, and shows
 * whether CurrenciesAndResourcesService can afford it. While enabled, the view owns one UI entity
 * that first listens for the village-resources and player-currencies unique entities. Once each of
 * those is announced, per-type listeners are attached to that core entity. Every change callback
 * writes one amount into the held Costs and stores it back through RawValue, and OnValueChanged
 * recomputes the affordable flag from that value. The callbacks find the listener entity through
 * listenerEntityId, which OnEnable sets.
 */
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AffordableCostsView : CostsView, IVillageResourcesUniqueStateListener, IPlayerCurrenciesUniqueStateListener, IWoodStateListener, IAmmoStateListener, IWireStateListener, IStoneStateListener, IFoodStateListener, IGoldStateListener, IMetalStateListener,IGemStateListener
    {     
        /// <summary>
        /// Holds the result of CanAfford for the current Costs; it is the only child view that
        /// Clear resets.
        /// </summary>
        public BoolViews isAffordableViews;
        /// <summary>
        /// Id of the UI entity that carries this view's listener components; OnDisable resets it to
        /// UIEntityId.Empty, so the next OnEnable creates a new entity.
        /// </summary>
        UIEntityId listenerEntityId;

        /// <summary>
        /// Resets only the affordable flag; the held Costs is left as it is.
        /// </summary>
        public override void Clear()
        {
            isAffordableViews.Clear();
        }

        /// <summary>
        /// Recomputes affordability from the current Costs and returns null, because nothing is
        /// loaded asynchronously here.
        /// </summary>
        protected override IProgressResult<float> OnValueChanged()
        {
            isAffordableViews.Value = Singletons.CurrenciesAndResourcesService.CanAfford(RawValue);
            return null;
        }

        void OnEnable()
        {
            // Reuses the entity if one still exists under the stored id; otherwise it creates one
            // and remembers its id.
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            if (entity == null)
            {
                entity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = entity.id.value;
            }

            // These two listeners are the entry point: their callbacks are where the per-type
            // resource and currency listeners get attached.
            entity.AddVillageResourcesUniqueStateListener(this);
            entity.AddPlayerCurrenciesUniqueStateListener(this);
        }

        void OnDisable()
        {
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            if (entity != null)
            {
                entity.Destroy();
            }
            listenerEntityId = UIEntityId.Empty;
        }

        /// <summary>
        /// Runs for either value of newValue and reads playerCurrenciesEntity directly. Replace
        /// rather than Add lets a repeated notification overwrite the listener components already
        /// on the entity.
        /// </summary>
        void IPlayerCurrenciesUniqueStateListener.IsPlayerCurrenciesChanged(bool newValue)
        {   
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            var coreEntityId = UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.id.value;
            entity.ReplaceGoldStateListener(coreEntityId, this);
            entity.ReplaceGemStateListener(coreEntityId, this);
        }

        /// <summary>
        /// Same pattern for the village-resources entity, covering the six resource types this view
        /// listens to.
        /// </summary>
        void IVillageResourcesUniqueStateListener.IsVillageResourcesChanged(bool newValue)
        {
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            var coreEntityId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
            entity.ReplaceFoodStateListener(coreEntityId, this);
            entity.ReplaceWoodStateListener(coreEntityId, this);
            entity.ReplaceAmmoStateListener(coreEntityId, this);
            entity.ReplaceStoneStateListener(coreEntityId, this);
            entity.ReplaceWireStateListener(coreEntityId, this);
            entity.ReplaceMetalStateListener(coreEntityId, this);
        }

        /// <summary>
        /// Each Changed handler reads RawValue, overwrites one field with the reported amount and
        /// stores the result back through RawValue; AmmoChanged(12), for example, sets
        /// resource.ammo to 12 and leaves every other field as it was.
        /// </summary>
        void IAmmoStateListener.AmmoChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.ammo = newAmount;
            RawValue = updatedValue;
        }

        /// <summary>
        /// Each Removed handler sets its field to 0.
        /// </summary>
        void IAmmoStateListener.AmmoRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.ammo = 0;
            RawValue = updatedValue;
        }

        void IFoodStateListener.FoodChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.food = newAmount;
            RawValue = updatedValue;
        }

        void IFoodStateListener.FoodRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.food = 0;
            RawValue = updatedValue;
        }

        /// <summary>
        /// Gold and Gem write into the currency part of Costs, while the other handlers write into
        /// resource.
        /// </summary>
        void IGoldStateListener.GoldChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.currency.gold = newAmount;
            RawValue = updatedValue;
        }

        void IGoldStateListener.GoldRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.currency.gold = 0;
            RawValue = updatedValue;
        }

        void IGemStateListener.GemChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.currency.gem = newAmount;
            RawValue = updatedValue;
        }

        void IGemStateListener.GemRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.currency.gem = 0;
            RawValue = updatedValue;
        }

        void IMetalStateListener.MetalChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.metal = newAmount;
            RawValue = updatedValue;
        }

        void IMetalStateListener.MetalRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.metal = 0;
            RawValue = updatedValue;
        }

        void IStoneStateListener.StoneChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.stone = newAmount;
            RawValue = updatedValue;
        }

        void IStoneStateListener.StoneRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.stone = 0;
            RawValue = updatedValue;
        }

        void IWireStateListener.WireChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.wire = newAmount;
            RawValue = updatedValue;
        }

        void IWireStateListener.WireRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.wire = 0;
            RawValue = updatedValue;
        }

        void IWoodStateListener.WoodChanged(int newAmount)
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.wood = newAmount;
            RawValue = updatedValue;
        }

        void IWoodStateListener.WoodRemoved()
        {
            Costs updatedValue = RawValue;
            updatedValue.resource.wood = 0;
            RawValue = updatedValue;
        }
    }
}
