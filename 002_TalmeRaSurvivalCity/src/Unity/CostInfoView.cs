/*
 * Shows one cost entry: its name, its amount and whether the player currently holds at least that
 * amount. UpdateViews fills in the name and amount and computes the flag from the core entities if
 * they exist. It then rebuilds this view's UI listener entity, with a listener for the
 * village-resources or player-currencies unique entity that matches the cost's group. When that
 * unique entity appears, a listener for the single matching resource or currency is attached, and
 * its change callbacks recompute the flag. The listener entity is built by UpdateViews and
 * destroyed by Clear or OnDisable.
 */
using UnityEngine;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine.UI;
    
namespace TalmeRa.SurvivalCity.Unity
{
    public class CostInfoView : View<CostInfo>, IVillageResourcesUniqueStateListener, IPlayerCurrenciesUniqueStateListener, IWoodStateListener, IAmmoStateListener, IWireStateListener, IStoneStateListener, IFoodStateListener, IGoldStateListener, IMetalStateListener,IGemStateListener, IWeaponPartsStateListener
    {     
        /// <summary>
        /// Id of the UI entity that holds this view's listeners; DestroyListener does not reset it.
        /// </summary>
        UIEntityId listenerEntityId;
        public StringViews CostNameViews;
        public IntViews CostAmountViews;
        /// <summary>
        /// Set both by UpdateViews directly and by the change callbacks.
        /// </summary>
        public BoolViews AffordableViews;

        
        /// <summary>
        /// Outside play mode, or while inactive, the child views are not touched; OnEnable calls
        /// UpdateViews later.
        /// </summary>
        protected override IProgressResult<float> OnValueChanged()
        {
            if(Application.isPlaying && isActiveAndEnabled) UpdateViews();
            return null;
        }

        public void UpdateViews()
        {
            // The name view gets the enum member name produced by
            // GetStringIdFromCurrencyAndResourcesValue.
            CostNameViews.Value = GetStringIdFromCurrencyAndResourcesValue(RawValue.identifier);
            CostAmountViews.Value = RawValue.amount;
            
            // Affordable means the cost is at most the held amount: a Wood cost of 50 against 30
            // wood gives false, and against 50 wood gives true. Types without a case, and a
            // missing unique entity, leave the flag as it was.
            if(RawValue.identifier.group == CurrencyAndResourceGroupType.Resource && UnityContexts.SharedInstance.Contexts.core.isVillageResources)
            {
                switch (RawValue.identifier.type)
                {
                    case (int)ResourceType.Food:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.food.amount;
                        break;
                    case (int)ResourceType.Wood:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.wood.amount;
                        break;
                    case (int)ResourceType.Ammo:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.ammo.amount;
                        break;
                    case (int)ResourceType.Stone:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.stone.amount;
                        break;
                    case (int)ResourceType.Wire:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.wire.amount;
                        break;
                    case (int)ResourceType.Metal:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.metal.amount;
                        break;
                    case (int)ResourceType.WeaponParts:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.weaponParts.amount;
                        break;
                    default:
                        break;
                }
            }
            else if(RawValue.identifier.group == CurrencyAndResourceGroupType.Currency && UnityContexts.SharedInstance.Contexts.core.isPlayerCurrencies)
            {
                switch (RawValue.identifier.type)
                {
                    case (int)CurrencyType.Gold:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.gold.amount;
                        break;
                    case (int)CurrencyType.Gem:
                        AffordableViews.Value = RawValue.amount <= UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.gem.amount;
                        break;
                    default:
                        break;
                }

            }

            // Any earlier listener entity is destroyed first, so listeners set up for a previous
            // identifier do not stay attached.
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            if (entity != null)
            {
                entity.Destroy();
            }
            entity = UnityContexts.SharedInstance.UI.CreateEntity();
            listenerEntityId = entity.id.value;

            // A cost in group None gets an entity with no listener.
            if(RawValue.identifier.group == CurrencyAndResourceGroupType.Resource)
            {                
                entity.AddVillageResourcesUniqueStateListener(this);
            }
            else if(RawValue.identifier.group == CurrencyAndResourceGroupType.Currency)
            {                
                entity.AddPlayerCurrenciesUniqueStateListener(this);
            }

        }

        /// <summary>
        /// Also destroys the listener entity, so no callback changes the flag after clearing;
        /// UpdateViews, for instance through OnEnable, builds the entity again.
        /// </summary>
        public override sealed void Clear()
        {
            CostNameViews.Clear();
            CostAmountViews.Clear();
            AffordableViews.Clear();
            DestroyListener();
        }

        /// <summary>
        /// Enabling rebuilds everything, including the listener entity that OnDisable destroyed.
        /// </summary>
        public void OnEnable()
        {
            UpdateViews();
        }

        public void OnDisable()
        {
            DestroyListener();
        }

        private void DestroyListener()
        {
            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            if (entity != null)
            {
                entity.Destroy();
            }
        }

        /// <summary>
        /// Returns the enum member name for the cost's group, for example Gold for a Currency id
        /// whose type equals CurrencyType.Gold. A type outside the enum gives its number, as
        /// Enum.ToString does, and an unknown group gives a descriptive message.
        /// </summary>
        private string GetStringIdFromCurrencyAndResourcesValue(CurrencyAndResourceType id)
        {
            switch (id.group)
            {
                case CurrencyAndResourceGroupType.None: 
                    return string.Empty;
                case CurrencyAndResourceGroupType.Currency:
                    return ((CurrencyType)id.type).ToString();
                case CurrencyAndResourceGroupType.Resource:
                    return ((ResourceType)id.type).ToString();
                default: 
                    return string.Format("Cant find group: {0} with type: {1}", id.group.ToString(), id.type.ToString());
            }
        }

        /// <summary>
        /// Shared by every Changed callback; only the listener for the cost's own type is
        /// registered, so the amount received belongs to that type.
        /// </summary>
        private void UpdateIsAffordable(int amount)
        {
            AffordableViews.Value = RawValue.amount <= amount;
        }

        public void WoodChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        /// <summary>
        /// The Removed callbacks leave the flag unchanged.
        /// </summary>
        public void WoodRemoved()
        {

        }

        public void AmmoChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void AmmoRemoved()
        {
        }

        public void WireChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void WireRemoved()
        {
        }

        public void StoneChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void StoneRemoved()
        {
        }

        public void FoodChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void FoodRemoved()
        {
        }

        public void MetalChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void MetalRemoved()
        {
        }

        public void WeaponPartsChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void WeaponPartsRemoved()
        {
        }

        /// <summary>
        /// Registered only for Resource costs, so the type is read as a ResourceType; a false value
        /// does nothing. Replace keeps a single listener component if the notification repeats.
        /// </summary>
        public void IsVillageResourcesChanged(bool newValue)
        {
            if(!newValue) return;

            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            var coreEntityId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
            switch (RawValue.identifier.type)
            {
                case (int)ResourceType.Food:
                    entity.ReplaceFoodStateListener(coreEntityId, this);
                    break;
                case (int)ResourceType.Wood:
                    entity.ReplaceWoodStateListener(coreEntityId, this);
                    break;
                case (int)ResourceType.Ammo:
                    entity.ReplaceAmmoStateListener(coreEntityId, this);
                    break;
                case (int)ResourceType.Stone:
                    entity.ReplaceStoneStateListener(coreEntityId, this);
                    break;
                case (int)ResourceType.Wire:
                    entity.ReplaceWireStateListener(coreEntityId, this);
                    break;
                case (int)ResourceType.Metal:
                    entity.ReplaceMetalStateListener(coreEntityId, this);
                    break;
                case (int)ResourceType.WeaponParts:
                    entity.ReplaceWeaponPartsStateListener(coreEntityId, this);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same for currencies; only Gold and Gem get a listener.
        /// </summary>
        public void IsPlayerCurrenciesChanged(bool newValue)
        {   
            if(!newValue) return;

            var entity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
            var coreEntityId = UnityContexts.SharedInstance.Contexts.core.playerCurrenciesEntity.id.value;
            switch (RawValue.identifier.type)
            {
                case (int)CurrencyType.Gold:
                    entity.ReplaceGoldStateListener(coreEntityId, this);
                    break;
                case (int)CurrencyType.Gem:
                    entity.ReplaceGemStateListener(coreEntityId, this);
                    break;
                default:
                    break;
            }
        }

        void IGemStateListener.GemChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        void IGemStateListener.GemRemoved()
        {
        }

        public void GoldChanged(int newAmount)
        {
            UpdateIsAffordable(newAmount);
        }

        public void GoldRemoved()
        {
        }
    }
}
