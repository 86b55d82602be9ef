/*
 * Hosts the weapon bar. It spawns one SurvivorDetailsWeaponBarItemUI per UI entity matching
 * SurvivorDetailsWeaponBarItem, placed under menuItemsUIParent. Add and remove events are passed
 * to the base class's ComponentAddedOrRemoved. A unique flag shows whether a weapon from the bar
 * is currently being dragged.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorDetailsWeaponBarUI : UIEntityGroupStateView<SurvivorDetailsWeaponBarItemUI>,
        ISurvivorDetailsWeaponBarItemEventListener,
        ISurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener
    {
        public BoolViews weaponFromWeaponBarIsDragViews;
        
        public Transform menuItemsUIParent;

        protected override IMatcher<global::UIEntity> GetMatcher()
        {
            return UIMatcher.SurvivorDetailsWeaponBarItem;
        }

        protected override void InitializeListener(global::UIEntity listener)
        {
            // Clearing the drag view first keeps a previous true from showing until the unique
            // listener next reports.
            weaponFromWeaponBarIsDragViews.Clear();
            listener.AddSurvivorDetailsWeaponBarItemEventListener(this);
            listener.AddSurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener(this);
        }
        
        void ISurvivorDetailsWeaponBarItemEventListener.SurvivorDetailsWeaponBarItemAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            // The whole set of added or removed ids goes to the base class, which creates or
            // removes the matching item views.
            ComponentAddedOrRemoved(uIEntities);
        }

        void ISurvivorDetailsWeaponBarWeaponIsDragUniqueStateListener.IsSurvivorDetailsWeaponBarWeaponIsDragChanged(bool newValue)
        {
            weaponFromWeaponBarIsDragViews.Value = newValue;
        }

        protected override Transform UseAsParent
        {
            get { return menuItemsUIParent; }
        }
    }
}
