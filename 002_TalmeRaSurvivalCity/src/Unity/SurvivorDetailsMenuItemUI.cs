/*
 * A survivor-details menu entry bound to one survivor template. InitializeListener reads the
 * template's core entity id from this view's own UI entity and subscribes to that id's lock and
 * unlock states. When the template changes, the entry shows its template id, looks up an active
 * survivor created from it and moves the lock and unlock listeners to the new template. A click
 * with an active survivor and a selected weapon queues an action entity that equips the weapon.
 */
using UnityEngine;

using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorDetailsMenuItemUI : UIEntityStateView, ISurvivorDetailsSurvivorStateListener, ISurvivorLockedStateListener, ISurvivorUnlockedStateListener
    {
        // Switches
        public StringViews templateIdViews;

        public BoolViews isUnlockedViews;
        public BoolViews isLockedViews;

        public BoolViews isActiveViews; // Whether or not an active survivor exists for this one

        /// <summary>
        /// Kept in step with the details survivor; it is set last in
        /// SurvivorDetailsSurvivorChanged.
        /// </summary>
        public CoreEntityId SurvivorTemplateEntityId { get; private set; }

        /// <summary>
        /// Assigned only when an active survivor is found; CleanUp resets it to Empty.
        /// </summary>
        private CoreEntityId activeSurvivorId;

        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            var myUIEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(identifier);
            SurvivorTemplateEntityId = myUIEntity.survivorDetailsSurvivor.coreEntityId;
            listener.ReplaceSurvivorDetailsSurvivorStateListener(identifier, this);

            // Lock and unlock listeners are keyed by the template's core id, not by the UI
            // identifier.
            listener.ReplaceSurvivorLockedStateListener(myUIEntity.survivorDetailsSurvivor.coreEntityId, this);
            listener.ReplaceSurvivorUnlockedStateListener(myUIEntity.survivorDetailsSurvivor.coreEntityId, this);
        }

        // Listeners
        public void OnClick()
        {
            // Without an active survivor the click does nothing.
            if (isActiveViews.Value)
            {
                var coreContext = UnityContexts.SharedInstance.Contexts.core;
                // Core entities that have both the Selected and Weapon components.
                var selectedWeapons = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.Weapon)).GetEntities();

                if (selectedWeapons.Length > 0)
                {
                    // Only the first entity in the returned array is used when several weapons are
                    // selected.
                    var weapon = selectedWeapons[0];

                    var actionContext = UnityContexts.SharedInstance.Action;
                    var equipWeaponToSurvivorAction = actionContext.CreateEntity();
                    // No equip happens here; a new action-context entity records the weapon id and
                    // activeSurvivorId.
                    equipWeaponToSurvivorAction.AddSurvivorDetailsEquipWeaponToSurvivorAction(weapon.id.value, activeSurvivorId);
                }
            }
        }

        void ISurvivorLockedStateListener.IsSurvivorLockedChanged(bool newValue)
        {
            isLockedViews.Value = newValue;
        }

        void ISurvivorUnlockedStateListener.IsSurvivorUnlockedChanged(bool newValue)
        {
            isUnlockedViews.Value = newValue;
        }

        void ISurvivorDetailsSurvivorStateListener.SurvivorDetailsSurvivorChanged(CoreEntityId newCoreEntityId)
        {
            var survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(newCoreEntityId);
            templateIdViews.Value = survivorEntity.survivorTemplate.templateId.value;

            var coreContext = UnityContexts.SharedInstance.Contexts.core;
            // Looks up the active survivor by the template's id; a null result means none exists.
            var survivor = coreContext.GetEntityWithActiveSurvivor(survivorEntity.id.value);
            isActiveViews.Value = !ReferenceEquals(survivor, null);
            if (isActiveViews.Value)
            {
                activeSurvivorId = survivor.id.value;
            }

            var targetOfListeners = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Listeners move to the new template so the lock and unlock flags follow it.
            targetOfListeners.ReplaceSurvivorLockedStateListener(newCoreEntityId, this);
            targetOfListeners.ReplaceSurvivorUnlockedStateListener(newCoreEntityId, this);


            SurvivorTemplateEntityId = newCoreEntityId;
        }

        /// <summary>
        /// Removal leaves the views and ids as they were.
        /// </summary>
        void ISurvivorDetailsSurvivorStateListener.SurvivorDetailsSurvivorRemoved() { }

        protected override void CleanUp()
        {
            templateIdViews.Clear();
            isUnlockedViews.Clear();
            isLockedViews.Clear();
            isActiveViews.Clear();

            activeSurvivorId = CoreEntityId.Empty;
        }
        
        /// <summary>
        /// The empty override means the base OnDisable body does not run.
        /// </summary>
        protected override void OnDisable()
        {
        }
        
    }
}
