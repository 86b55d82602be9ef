/*
 * Drives the popup for unlocking a survivor. OnEnable clears the views, creates or reuses a
 * private listener entity and registers for three unique UI states. When the unlock info names a
 * survivor entity, per-survivor listeners for survivor state and equipped-by are added. These fill
 * the type, rarity and weapon views, and the level-info sub-UI is set up as well. OnDisable cleans
 * up the sub-UIs and destroys the listener entity, which drops every registration at once.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class UnlockedSurvivorUI : MonoBehaviour, 
        IUnlockNewSurvivorInfoUniqueStateListener, 
        ILockedSurvivorRewardUIUniqueStateListener, 
        IUnlockSurvivorRewardUIUniqueStateListener, 
        ISurvivorStateListener,
        IEquippedByTargetListener
    {
        public StringViews survivorTypeViews;
        public IntViews survivorRarityViews;
        public StringViews weaponTypeViews;
        public BoolViews fromLockedSurvivorRewardViews;
        public BoolViews instantUnlockSurvivorRewardViews;
        public SurvivorInfoUI survivorInfoUI;
        public SurvivorLevelInfoUI survivorLevelInfoUI;

        /// <summary>
        /// This is Empty while the view is disabled, so GetListenerEntity returns no entity, which
        /// the callbacks check for.
        /// </summary>
        UIEntityId listenerEntityId;

        UIEntity GetListenerEntity()
        {
            return UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        }

        /// <summary>
        /// The views are cleared before registration so that values from an earlier showing never
        /// appear.
        /// </summary>
        void OnEnable()
        {
            survivorTypeViews.Clear();
            survivorRarityViews.Clear();
            weaponTypeViews.Clear();
            fromLockedSurvivorRewardViews.Clear();
            instantUnlockSurvivorRewardViews.Clear();

            UIEntity listenerEntity = GetListenerEntity();
            if (listenerEntity == null)
            {
                listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listenerEntity.id.value;
            }
            listenerEntity.ReplaceUnlockNewSurvivorInfoUniqueStateListener(this);
            listenerEntity.ReplaceLockedSurvivorRewardUIUniqueStateListener(this);
            listenerEntity.ReplaceUnlockSurvivorRewardUIUniqueStateListener(this);
        }

        /// <summary>
        /// Destroying the entity also removes the per-survivor listeners, without a separate call
        /// to the Removed handler.
        /// </summary>
        void OnDisable()
        {
            survivorLevelInfoUI.CleanUp();
            survivorInfoUI.CleanUp();
            
            UIEntity listenerEntity = GetListenerEntity();
            if (listenerEntity != null)
            {
                listenerEntity.Destroy();
            }
            listenerEntityId = UIEntityId.Empty;
        }

        public void OnConfirmUnlockClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmSurvivorUnlockAction = true;
        }

        /// <summary>
        /// The per-survivor listeners use Replace, not Add, so this may fire twice without
        /// UnlockNewSurvivorInfoRemoved in between. Nothing happens
        /// when the view is disabled and has no listener entity.
        /// </summary>
        void IUnlockNewSurvivorInfoUniqueStateListener.UnlockNewSurvivorInfoChanged(CoreEntityId newSurvivorEntityId)
        {
            UIEntity listenerEntity = GetListenerEntity();
            if (listenerEntity != null)
            {
                listenerEntity.ReplaceSurvivorStateListener(newSurvivorEntityId, this);
                listenerEntity.ReplaceEquippedByTargetListener(newSurvivorEntityId, this);

                // The level UI gets the unique unlock-info entity's id, not the survivor's, and
                // shares this view's listener entity.
                survivorLevelInfoUI.SetUp(UnityContexts.SharedInstance.UI.unlockNewSurvivorInfoEntity.id.value, listenerEntity);
            }
        }

        void IUnlockNewSurvivorInfoUniqueStateListener.UnlockNewSurvivorInfoRemoved()
        {
            UIEntity listenerEntity = GetListenerEntity();
            if (listenerEntity != null)
            {
                listenerEntity.RemoveSurvivorStateListener();
                listenerEntity.RemoveEquippedByTargetListener();
            }
        }

        /// <summary>
        /// entityId is the entity carrying EquippedBy for this survivor; the name of its weaponType
        /// enum value is shown.
        /// </summary>
        void IEquippedByTargetListener.EquippedByAdded(CoreEntityId entityId, EquippedByComponent component)
        {
            CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(entityId);

            weaponTypeViews.Value = entity.weaponType.value.ToString();
        }

        /// <summary>
        /// Unequipping leaves the last weapon type shown.
        /// </summary>
        void IEquippedByTargetListener.EquippedByRemoved(CoreEntityId entityId, EquippedByComponent component)
        {

        }

        /// <summary>
        /// The survivor id is resolved to the survivor entity, then to its active player template,
        /// then to that template's id. The same template id keys the meta balance lookup for
        /// rarity, shown as the enum's integer value, and the info sub-UI.
        /// </summary>
        void ISurvivorStateListener.SurvivorChanged(SurvivorId newSurvivorId)
        {
            CoreEntity playerEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(newSurvivorId);
            CoreEntity playerTemplate = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(playerEntity.activeSurvivor.playerTemplate);
            survivorTypeViews.Value = playerTemplate.survivorTemplate.templateId.value;

            MetaContext meta = UnityContexts.SharedInstance.Contexts.meta;
            MetaEntity survivorBalancEntity = meta.GetEntityWithSurvivorBalanceValues(playerTemplate.survivorTemplate.templateId);
            survivorRarityViews.Value = (int)survivorBalancEntity.survivorBalanceValues.value.meta.rarity;

            survivorInfoUI.UpdateViews(playerTemplate.survivorTemplate.templateId.value);

        }

        void ISurvivorStateListener.SurvivorRemoved()
        {
        }

        /// <summary>
        /// The flag is passed through unchanged to the instant-unlock views.
        /// </summary>
        void IUnlockSurvivorRewardUIUniqueStateListener.IsUnlockSurvivorRewardUIChanged(bool newValue)
        {
            instantUnlockSurvivorRewardViews.Value = newValue;
        }

        /// <summary>
        /// The flag is passed through unchanged to the locked-survivor-reward views.
        /// </summary>
        void ILockedSurvivorRewardUIUniqueStateListener.IsLockedSurvivorRewardUIChanged(bool newValue)
        {
            fromLockedSurvivorRewardViews.Value = newValue;
        }        
    }
}
