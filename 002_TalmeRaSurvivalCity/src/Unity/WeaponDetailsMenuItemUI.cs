/*
 * A weapon entry in the weapon details menu that shows the template id, whether the player has the
 * weapon, and a quality number. The entry's UI entity names a core weapon entity, and the view
 * subscribes to that entity's template, player-weapon and weapon state. Quality comes from the
 * template's balance values while the weapon is locked, and from the total upgrade level once it
 * is unlocked.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponDetailsMenuItemUI : UIEntityStateView, IWeaponTemplateStateListener, IPlayerWeaponStateListener,
        IWeaponStateListener
    {
        public StringViews templateIdViews;
        public BoolViews isUnlockedViews;
        public IntViews qualityViews;

        public CoreEntityId coreTargetId;

        protected override void CleanUp()
        {
            templateIdViews.Clear();
            isUnlockedViews.Clear();
            qualityViews.Clear();
        }

        /// <summary>
        /// The identifier is resolved to its UI entity to reach weaponDetailsMenuItemUI.target. The
        /// unlocked flag is set from whether that core entity has PlayerWeapon before the listeners
        /// are registered, because WeaponTemplateChanged reads the flag to pick the quality source.
        /// </summary>
        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            var uiEntity =
                UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, identifier);
            var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(uiEntity.weaponDetailsMenuItemUI.target);
            isUnlockedViews.Value = coreEntity.hasPlayerWeapon;
            coreTargetId = coreEntity.id.value;
            listener.ReplaceWeaponTemplateStateListener(coreTargetId, this);
            listener.ReplacePlayerWeaponStateListener(coreTargetId, this);
            listener.ReplaceWeaponStateListener(coreTargetId, this);
        }

        /// <summary>
        /// Only ever sets the unlocked flag to true; PlayerWeaponRemoved leaves it as it is.
        /// </summary>
        public void PlayerWeaponChanged(WeaponId newWeaponId)
        {
            isUnlockedViews.Value = true;
        }

        public void PlayerWeaponRemoved()
        {
        }

        public void WeaponChanged(WeaponType newWeaponType, ProjectileInfo newProjectileInfo, float newRange, int newCooldown, float newEffectAngle, int newDelay,
            bool newSnipeTarget, DamageTargetType newPossibleTargets, int newQuality)
        {
            var weaponEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(coreTargetId);
            // An unlocked weapon shows its total upgrade level instead of the quality passed in;
            // a locked one keeps the template quality set in WeaponTemplateChanged.
            if (isUnlockedViews.Value && weaponEntity.hasTotalWeaponUpgradeLevel)
            {
                qualityViews.Value = weaponEntity.totalWeaponUpgradeLevel.value;
            }
        }

        public void WeaponRemoved()
        {
        }

        /// <summary>
        /// While the weapon is locked, quality is taken from the balance values looked up by the
        /// new template.
        /// </summary>
        public void WeaponTemplateChanged(TemplateId newValue)
        {
            templateIdViews.Value = newValue.value;
            if (isUnlockedViews.Value == false)
            {
                var balanceValuesEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithWeaponBalanceValues(newValue);
                var weaponValues = balanceValuesEntity.weaponBalanceValues.values;
                qualityViews.Value = weaponValues.quality;
            }
        }

        public void WeaponTemplateRemoved()
        {
        }
    }
}
