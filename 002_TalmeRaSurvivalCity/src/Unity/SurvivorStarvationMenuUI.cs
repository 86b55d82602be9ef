/*
 * Starvation menu that lists one SurvivorStarvationMenuItemUI per core entity that has a Survivor
 * and no OnMission, parented under menuItemsUIParent. Survivor add or remove events are forwarded
 * to the base group handling, and the starvation balance value is written to its float views.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorStarvationMenuUI :
        CoreEntityGroupStateView<SurvivorStarvationMenuItemUI>,
        ISurvivorEventListener,
        ISurvivorStarvingBalanceValuesUniqueStateListener
    {
        public Transform menuItemsUIParent;
        public FloatViews chanceToStarvePerMissingFoodViews;

        protected override void InitializeListener(UIEntity listener)
        {
            // Cleared before subscribing so that an old value doesn't linger until the first
            // change arrives.
            chanceToStarvePerMissingFoodViews.Clear();
            listener.ReplaceSurvivorEventListener(this);
            listener.ReplaceSurvivorStarvingBalanceValuesUniqueStateListener(this);
        }
        
        void ISurvivorEventListener.SurvivorAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.AllOf(
                CoreMatcher.Survivor
            ).NoneOf(
                CoreMatcher.OnMission
            );
        }

        public void SurvivorStarvingBalanceValuesChanged(float newChanceToStarvePerMissingFood)
        {
            chanceToStarvePerMissingFoodViews.Value = newChanceToStarvePerMissingFood;
        }

        public void SurvivorStarvingBalanceValuesRemoved()
        {
        }

        protected override Transform UseAsParent
        {
            get { return menuItemsUIParent; }
        }
    }
}
