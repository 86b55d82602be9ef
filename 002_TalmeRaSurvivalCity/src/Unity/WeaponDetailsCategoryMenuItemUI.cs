/*
 * A category entry in the weapon details menu. It shows a weapon type name and a selected flag
 * driven by UI state, and it sorts among its siblings by that weapon type. On click it creates an
 * action entity carrying its RawValue to request that selection.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponDetailsCategoryMenuItemUI : UISortedEntityStateView<WeaponDetailsCategoryMenuItemUI>, IWeaponDetailsTypeCategoryMenuItemUIStateListener, IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener
    {
        public StringViews weaponTypeViews;
        public BoolViews selectedViews;

        private WeaponType weaponType;

        /// <summary>
        /// Setting the type re-sorts the item immediately, which is why the type handler assigns it
        /// before updating the label.
        /// </summary>
        public WeaponType WeaponType
        {
            get => weaponType;
            set
            {
                weaponType = value;
                UpdateSorting();
            }
        }
        
        /// <summary>
        /// Compares enum values, so items are ordered by the numeric value of WeaponType, not by
        /// their displayed names.
        /// </summary>
        public override int CompareTo(WeaponDetailsCategoryMenuItemUI other) => WeaponType.CompareTo(other.WeaponType);

        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            listener.AddWeaponDetailsTypeCategoryMenuItemUIStateListener(identifier, this);
            listener.AddWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener(identifier, this);
        }

        private void ClearViews()
        {
            weaponTypeViews.Clear();
            selectedViews.Clear();
        }

        public void OnClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddSelectWeaponDetailsCategoryItemAction(RawValue);
        }

        void IWeaponDetailsTypeCategoryMenuItemUIStateListener.WeaponDetailsTypeCategoryMenuItemUIChanged(WeaponType newType)
        {
            WeaponType = newType;
            weaponTypeViews.Value = newType.ToString();
        }

        /// <summary>
        /// Only the label is cleared; the stored WeaponType, and so the sort position, stay as they
        /// were.
        /// </summary>
        void IWeaponDetailsTypeCategoryMenuItemUIStateListener.WeaponDetailsTypeCategoryMenuItemUIRemoved()
        {
            weaponTypeViews.Clear();
        }
        
        void IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener.IsWeaponDetailsSelectedTypeCategoryMenuItemUIChanged(bool newValue)
        {
            selectedViews.Value = newValue;
        }

        protected override void CleanUp()
        {
            ClearViews();
        }

    }
}
