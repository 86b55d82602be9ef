/*
 * Stands for a weapon being dragged: it shows the weapon's template id and, when asked, the stat
 * differences against a survivor's equipped weapon. SetUp registers the component on a UI listener
 * entity for the weapon's template state and stores the weapon entity id and a drop callback.
 * EnableContextCompareForSurvivor fills the difference views and DisableContextCompareForSurvivor
 * clears them. OnDrag moves the object under the mouse on its canvas. Update, on left mouse
 * release, runs the callback once, re-enables camera touch input and destroys the object, and
 * OnDestroy then destroys the listener entity.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DraggedWeaponUI : MonoBehaviour, UI.IWeaponTemplateStateListener
    {
        public StringViews weaponIdViews;

        public TriggerViews enableCompareContextViews;
        public TriggerViews disableCompareContextViews;

        public FloatViews damageDifferenceViews;
        public FloatViews rateOfFireDifferenceViews;
        public FloatViews rangeDifferenceViews;
        public FloatViews critChanceDifferenceViews;
        public FloatViews accuracyDifferenceViews;
        public FloatViews ammoDifferenceViews;
        public IntViews qualityDifferenceViews;

        public BoolViews sameWeaponViews;

        /// <summary>
        /// Set by SetUp; the comparison reads the dragged weapon through this id.
        /// </summary>
        public CoreEntityId WeaponEntityId
        {
            get;
            private set;
        }

        UIEntityId listenerEntityId;
        System.Action droppedDrag;

        public void SetUp(CoreEntityId entityId, System.Action droppedDrag)
        {
            var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity == null)
            {
                listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listenerEntity.id.value;
            }
            listenerEntity.AddWeaponTemplateStateListener(entityId, this);
            WeaponEntityId = entityId;

            this.droppedDrag = droppedDrag;
        }

        void OnDestroy()
        {
            // Runs on any destruction, including the one Update triggers on mouse release.
            var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity != null)
            {
                listenerEntity.Destroy();
            }
            listenerEntityId = UIEntityId.Empty;
        }

        void Update()
        {
            if (UnityEngine.Input.GetMouseButtonUp(0))
            {
                if (droppedDrag != null)
                {
                    droppedDrag();
                    droppedDrag = null;
                }
                Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = true;
                Destroy(gameObject);
            }
        }


        public void EnableContextCompareForSurvivor(CoreEntityId survivorEntityId)
        {
            var coreContext = UnityContexts.SharedInstance.Contexts.core;

            // The survivor's current weapon is the core entity whose EquippedBy matches the
            // survivor.
            var survivorWeapon = coreContext.GetEntityWithEquippedBy(survivorEntityId);
            var survivorWeaponComponent = survivorWeapon.weapon;

            var newWeaponEntity = coreContext.GetEntityWithId(WeaponEntityId);
            var newWeaponComponent  = newWeaponEntity.weapon;
            // When both templates match, only sameWeaponViews changes; the difference views keep
            // earlier values until DisableContextCompareForSurvivor clears them.
            sameWeaponViews.Value = newWeaponEntity.weaponTemplate.value == survivorWeapon.weaponTemplate.value;
            if(!sameWeaponViews.Value)
            {
                // Each difference is the new weapon minus the equipped one, so positive means the
                // dragged weapon is higher.
                damageDifferenceViews.Value = newWeaponComponent.projectileInfo.damageInfo.damage
                - survivorWeaponComponent.projectileInfo.damageInfo.damage;

				// Each cooldown is converted from ticks to time and 60 is divided by it; times of
				// 0.5 and 2.0 give 120 and 30, a difference of 90.
				float newWeaponTimeCooldown = 60.0f / Singletons.TickTimeConverter.GetTimeForTicks(newWeaponComponent.cooldown);
				float currentWeaponTimeCooldown = 60.0f / Singletons.TickTimeConverter.GetTimeForTicks(survivorWeaponComponent.cooldown);
				rateOfFireDifferenceViews.Value = newWeaponTimeCooldown - currentWeaponTimeCooldown;

                // The range difference is scaled by 10; ranges 5.5 and 4.0 give 15.
                rangeDifferenceViews.Value = (newWeaponComponent.range - survivorWeaponComponent.range) * 10;

                critChanceDifferenceViews.Value = GetCrit(newWeaponEntity)- GetCrit(survivorWeapon);


                accuracyDifferenceViews.Value = GetAccuracy(newWeaponEntity)- GetAccuracy(survivorWeapon);

                ammoDifferenceViews.Value = newWeaponEntity.ammoPerNight.value - survivorWeapon.ammoPerNight.value;

                qualityDifferenceViews.Value = GetQuality(newWeaponEntity) - GetQuality(survivorWeapon);
                
            }
            enableCompareContextViews.Trigger();
        }

        /// <summary>
        /// Quality is the upgrade level, or 0 without that component.
        /// </summary>
        int GetQuality(CoreEntity entity)
        {
            int quality = 0;
            if (entity.hasCurrentWeaponUpgradeLevel)
            {
                quality = entity.currentWeaponUpgradeLevel.value;
            }
            return quality;
        }

        /// <summary>
        /// The first crit component found wins, checked in the order damage, projectile hit,
        /// projectile; none gives 0.
        /// </summary>
        float GetCrit(CoreEntity entity)
        {
            float critChance = 0;
            if(entity.hasCritDamage)
            {
                critChance = entity.critDamage.chance;
            }
            else if(entity.hasCritProjectileHit)
            {
                critChance = entity.critProjectileHit.chance;
            }
            else if(entity.hasCritProjectile)
            {
                critChance = entity.critProjectile.chance;
            }
            return critChance;
        }

        /// <summary>
        /// Same order and fallback as GetCrit, applied to the accuracy components.
        /// </summary>
        float GetAccuracy(CoreEntity entity)
        {
            float accuracy = 0;
            if (entity.hasAccuracyDamage)
            {
                accuracy = entity.accuracyDamage.value;
            }
            else if (entity.hasAccuracyProjectileHit)
            {
                accuracy = entity.accuracyProjectileHit.value;
            }
            else if (entity.hasAccuracyProjectile)
            {
                accuracy = entity.accuracyProjectile.value;
            }
            return accuracy;
        }


        public void DisableContextCompareForSurvivor(CoreEntityId survivorEntityId)
        {
            disableCompareContextViews.Trigger();
            damageDifferenceViews.Clear();
            rateOfFireDifferenceViews.Clear();
            rangeDifferenceViews.Clear();
            critChanceDifferenceViews.Clear();
            accuracyDifferenceViews.Clear();
            ammoDifferenceViews.Clear();
            qualityDifferenceViews.Clear();
            sameWeaponViews.Clear();
            
        }


        public void OnDrag(BaseEventData eventData)
        {
            // The nearest parent Canvas is looked up on every drag event.
            Canvas canvas = GetComponentInParent<Canvas>();

            Vector2 localPosition;
            // The mouse position is mapped into canvas-local space and back to world space so the
            // object sits under the cursor for the canvas's camera.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                canvas.transform as RectTransform,
                UnityEngine.Input.mousePosition, canvas.worldCamera,
                out localPosition);

            transform.position = canvas.transform.TransformPoint(localPosition);
        }

        public void WeaponTemplateChanged(SVShared.TemplateId newValue)
        {
            weaponIdViews.Value = newValue.value;
        }

        /// <summary>
        /// Removing the template leaves the views as they are.
        /// </summary>
        public void WeaponTemplateRemoved()
        {

        }
    }

}
