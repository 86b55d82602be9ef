/*
 * Lists one WeaponDetailsCategoryMenuItemUI per UI entity carrying
 * WeaponDetailsTypeCategoryMenuItemUI and parents the items under itemParent.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponDetailsCategoryMenuUI : UIEntityGroupStateView<WeaponDetailsCategoryMenuItemUI>, IWeaponDetailsTypeCategoryMenuItemUIEventListener
    {
        public Transform itemParent;
        
        protected override IMatcher<UIEntity> GetMatcher() => UIMatcher.WeaponDetailsTypeCategoryMenuItemUI;

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddWeaponDetailsTypeCategoryMenuItemUIEventListener(this);
        }

        /// <summary>
        /// The ids delivered with the event are passed straight to ComponentAddedOrRemoved rather
        /// than re-queried.
        /// </summary>
        void IWeaponDetailsTypeCategoryMenuItemUIEventListener.WeaponDetailsTypeCategoryMenuItemUIAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }
        
        protected override Transform UseAsParent => itemParent;

    }
}
