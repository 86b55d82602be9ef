/*
 * Shows a survivor's seven stats and the ammo per night of the entity reported by the equipped-by
 * target listener. SetUpForSurvivor clears the views and then registers this component as a
 * listener on its own UI entity, which is created on demand, for the survivor's stat states and
 * equipped-by relation. EquippedByAdded then adds an ammo listener for the entity it reports.
 * CleanUp destroys that UI entity, which ends all of these subscriptions at once, so
 * SetUpForSurvivor must run again before any value updates.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorStatInfoUI : MonoBehaviour,
        ISurvivorWeaponsStatStateListener,
        ISurvivorEyesightStatStateListener,
        ISurvivorCraftingStatStateListener,
        ISurvivorIntelligenceStatStateListener,
        ISurvivorSpeedStatStateListener,
        ISurvivorMoraleStatStateListener,
        ISurvivorFoodStatStateListener,
        IAmmoPerNightStateListener,
        IEquippedByTargetListener
    {
        #region Inspector
        public IntViews WeaponsStatViews;
        public IntViews EyesightStatViews;
        public IntViews CraftingStatViews;
        public IntViews IntelligenceStatViews;
        public IntViews SpeedStatViews;
        public IntViews MoralStatViews;
        public IntViews FoodStatViews;
        public IntViews AmmoStatViews;
        #endregion

        /// <summary>
        /// Id of the UI entity that carries every listener component; CleanUp resets it to
        /// UIEntityId.Empty so the next setup creates a fresh entity.
        /// </summary>
        UIEntityId listenerEntityId;

        public void SetUpForSurvivor(CoreEntityId entityId)
        {
            // Cleared first so a previous survivor's numbers are not shown while the new
            // survivor's states arrive.
            WeaponsStatViews.Clear();
            EyesightStatViews.Clear();
            CraftingStatViews.Clear();
            IntelligenceStatViews.Clear();
            SpeedStatViews.Clear();
            MoralStatViews.Clear();
            FoodStatViews.Clear();
            AmmoStatViews.Clear();

            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // When no entity is found for the stored id, a new one is created and its id
            // remembered; repeated setups reuse it, and Replace repoints every listener to the new
            // survivor.
            if (uiEntity == null)
            {
                uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = uiEntity.id.value;
            }
            uiEntity.ReplaceSurvivorWeaponsStatStateListener(entityId, this);
            uiEntity.ReplaceSurvivorEyesightStatStateListener(entityId, this);
            uiEntity.ReplaceSurvivorCraftingStatStateListener(entityId, this);
            uiEntity.ReplaceSurvivorIntelligenceStatStateListener(entityId, this);
            uiEntity.ReplaceSurvivorSpeedStatStateListener(entityId, this);
            uiEntity.ReplaceSurvivorMoraleStatStateListener(entityId, this);
            uiEntity.ReplaceSurvivorFoodStatStateListener(entityId, this);
            // Ammo is not subscribed here, because it depends on the entity that EquippedByAdded
            // reports.
            uiEntity.ReplaceEquippedByTargetListener(entityId, this);
        }

        public void CleanUp()
        {
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (uiEntity != null)
            {
                // Destroying the entity removes every listener registered on it, including the
                // ammo one.
                uiEntity.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
        }

        #region IAmmoPerNightStateListener
        public void AmmoPerNightChanged(int newValue)
        {
            AmmoStatViews.Value = newValue;
        }

        /// <summary>
        /// Removals leave the last value shown; only the next setup clears it.
        /// </summary>
        public void AmmoPerNightRemoved()
        {
        }
        #endregion

        #region ISurvivorFoodStatStateListener
        public void SurvivorFoodStatChanged(int newValue)
        {
            FoodStatViews.Value = newValue;
        }

        /// <summary>
        /// Like the other removals, this keeps the view's current value.
        /// </summary>
        public void SurvivorFoodStatRemoved()
        {
        }
        #endregion

        #region ISurvivorMoraleStatStateListener
        public void SurvivorMoraleStatChanged(int newValue)
        {
            MoralStatViews.Value = newValue;
        }

        public void SurvivorMoraleStatRemoved()
        {
        }
        #endregion

        #region ISurvivorSpeedStatStateListener
        public void SurvivorSpeedStatChanged(int newValue)
        {
            SpeedStatViews.Value = newValue;
        }

        public void SurvivorSpeedStatRemoved()
        {
        }
        #endregion

        #region ISurvivorIntelligenceStatStateListener
        public void SurvivorIntelligenceStatChanged(int newValue)
        {
            IntelligenceStatViews.Value = newValue;
        }

        public void SurvivorIntelligenceStatRemoved()
        {
        }
        #endregion

        #region ISurvivorCraftingStatStateListener
        public void SurvivorCraftingStatChanged(int newValue)
        {
            CraftingStatViews.Value = newValue;
        }

        public void SurvivorCraftingStatRemoved()
        {
        }
        #endregion

        #region ISurvivorEyesightStatStateListener
        public void SurvivorEyesightStatChanged(int newValue)
        {
            EyesightStatViews.Value = newValue;
        }

        public void SurvivorEyesightStatRemoved()
        {
        }
        #endregion

        #region ISurvivorWeaponsStatStateListener
        public void SurvivorWeaponsStatChanged(int newValue)
        {
            WeaponsStatViews.Value = newValue;
        }

        public void SurvivorWeaponsStatRemoved()
        {
        }
        #endregion

        #region IEquippedByTargetListener
        public void EquippedByAdded(CoreEntityId entityId, EquippedByComponent component)
        {
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (uiEntity != null)
            {
                // Keyed to the id from the callback, not the survivor's, so the ammo view follows
                // that entity; skipped if CleanUp has already destroyed the UI entity.
                uiEntity.ReplaceAmmoPerNightStateListener(entityId, this);
            }
        }

        public void EquippedByRemoved(CoreEntityId entityId, EquippedByComponent component)
        {
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // The check avoids removing an ammo listener that EquippedByAdded never added.
            if (uiEntity != null && uiEntity.hasAmmoPerNightStateListener)
            {
                uiEntity.RemoveAmmoPerNightStateListener();
            }
        }
        #endregion
    }
}
