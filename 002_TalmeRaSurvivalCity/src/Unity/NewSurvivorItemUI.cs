/*
 * Shows one row for a survivor that can be unlocked, bound to a UI entity. At first the row
 * listens only for locked-survivor info and the unlocked-reward flag. When the locked info names a
 * core survivor entity, the row adds survivor-state and equipped-by listeners for that entity to
 * its own listener entity. Those listeners then fill the type, rarity and weapon views, and
 * removing the locked info removes both listeners. Clicking unlock emits an unlock action carrying
 * this row's raw UI entity id.
 */
using System;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class NewSurvivorItemUI : UIEntityStateView, ISurvivorStateListener, ILockedNewSurvivorInfoStateListener, IUnlockedSurvivorRewardInfoStateListener, IEquippedByTargetListener
    {
        public StringViews survivorTypeViews;
        public IntViews survivorRarityViews;
        public StringViews weaponTypeViews;
        public BoolViews isUnlockedSurvivorViews;
        public BoolViews isSavedSurvivorOnDefeatViews;

        public override void InitializeListener (UIEntityId identifier, UIEntity listener)
        {
            listener.AddLockedNewSurvivorInfoStateListener(identifier, this);
            listener.AddUnlockedSurvivorRewardInfoStateListener(identifier, this);
        }

        public void OnUnlockClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddUnlockSurvivorAction(RawValue);
        }

        #region IEquippedByTargetListener implementation

        /// <summary>
        /// entityId is the equipped item, not the survivor, so the weapon type is read from that
        /// item's entity.
        /// </summary>
        void IEquippedByTargetListener.EquippedByAdded (CoreEntityId entityId, SVShared.Core.EquippedByComponent component)
        {
            CoreEntity equipableEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(entityId);
            weaponTypeViews.Value = equipableEntity.weaponType.value.ToString();
        }

        void IEquippedByTargetListener.EquippedByRemoved (CoreEntityId entityId, SVShared.Core.EquippedByComponent component)
        {}
        #endregion

        #region ISurvivorStateListener implementation

        /// <summary>
        /// Walks from survivor id to survivor entity, then to its player template and template id,
        /// then to the meta balance values, whose rarity is shown as an int.
        /// </summary>
        void ISurvivorStateListener.SurvivorChanged (SurvivorId newSurvivorId)
        {
            CoreEntity survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(newSurvivorId);
            CoreEntity playerTemplateEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntity.activeSurvivor.playerTemplate);
            survivorTypeViews.Value = playerTemplateEntity.survivorTemplate.templateId.value;
            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;
            MetaEntity survivorBalanceValuesEntity = metaContext.GetEntityWithSurvivorBalanceValues(playerTemplateEntity.survivorTemplate.templateId);
            survivorRarityViews.Value = (int)survivorBalanceValuesEntity.survivorBalanceValues.value.meta.rarity;
        }

        void ISurvivorStateListener.SurvivorRemoved ()
        {}
        #endregion

        /// <summary>
        /// Clears the type view and both flag views; the rarity and weapon views are not cleared
        /// here.
        /// </summary>
        protected override void CleanUp ()
        {
            survivorTypeViews.Clear();
            isUnlockedSurvivorViews.Clear();
            isSavedSurvivorOnDefeatViews.Clear();
        }


        #region ILockedNewSurvivorInfoStateListener implementation

        void ILockedNewSurvivorInfoStateListener.LockedNewSurvivorInfoChanged (CoreEntityId newSurvivorentityId)
        {
            CoreEntity newSurvivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(newSurvivorentityId);
            // Both survivor listeners are attached only when this row's listener entity exists,
            // but the unlocked view is reset to false either way.
            UIEntity listenerEntity = GetListenerEntity();
            if(listenerEntity != null)
            {
                // Replace retargets both listeners when the locked info names a different
                // survivor, so the views follow the newest entity id.
                listenerEntity.ReplaceSurvivorStateListener(newSurvivorEntity.id.value, this);
                listenerEntity.ReplaceEquippedByTargetListener(newSurvivorEntity.id.value, this);
            }
            isUnlockedSurvivorViews.Value = false;
        }

        void ILockedNewSurvivorInfoStateListener.LockedNewSurvivorInfoRemoved ()
        {
            // Detaches the per-survivor listeners added in LockedNewSurvivorInfoChanged. The
            // displayed values stay as they were.
            UIEntity listenerEntity = GetListenerEntity();
            if(listenerEntity != null)
            {
                listenerEntity.RemoveSurvivorStateListener();
                listenerEntity.RemoveEquippedByTargetListener();
            }

        }

        #endregion

        #region IUnlockedSurvivorRewardInfoStateListener implementation
        void IUnlockedSurvivorRewardInfoStateListener.IsUnlockedSurvivorRewardInfoChanged (bool newValue)
        {
            // The reward flag reported for this row's UI entity can set the unlocked view back to
            // true after locked info reset it.
            isUnlockedSurvivorViews.Value = newValue;
        }
        #endregion
    }
}
