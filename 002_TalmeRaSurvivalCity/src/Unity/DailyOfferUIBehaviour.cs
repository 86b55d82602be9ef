/*
 * Group view over UI entities matching DailyOfferSlot, typed on DailyOfferItemUIBehaviour, that
 * also shows a countdown for slot 0. Each slot add/remove batch first goes through the base
 * handling. It then re-points this view's day listener at whichever entity currently holds slot 0,
 * so the countdown in Update follows that entity's day end.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DailyOfferUIBehaviour:
        UIEntityGroupStateView<DailyOfferItemUIBehaviour>, IDailyOfferSlotEventListener, IDailyOfferDayStateListener
    {
        public IntViews SlotZeroRemainingSecondsViews;

        /// <summary>
        /// End of the slot-0 offer day in UTC seconds; int.MaxValue while no slot-0 day is known.
        /// </summary>
        private int utcSecondsEnd = int.MaxValue;

        private void Update()
        {
            // Same clamp as in each item, e.g. end 500 and now 450 give 50, and a past end gives
            // 0.
            SlotZeroRemainingSecondsViews.Value = Mathf.Clamp(utcSecondsEnd - (int)Singletons.UtcTimeService.NowInSeconds, 0, int.MaxValue);
        }


        void IDailyOfferSlotEventListener.DailyOfferSlotAddedOrRemoved(ICollection<UIEntityId> uiEntities)
        {
            ComponentAddedOrRemoved(uiEntities);
        }
        
        public override void ComponentAddedOrRemoved(ICollection<UIEntityId> contextEntities)
        {
            base.ComponentAddedOrRemoved(contextEntities);
            
            UIEntity listenerEntity = Unity.UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // No listener entity yet, so there is nothing to subscribe; the base update above has
            // still run.
            if (listenerEntity == null)
            {
                return;
            }
            
            var entityWithDailyOfferSlot = Unity.UnityContexts.SharedInstance.UI.GetEntityWithDailyOfferSlot(0);
            if (entityWithDailyOfferSlot != null)
            {
                // Replace moves the day subscription to the current slot-0 entity, even when a
                // different entity held slot 0 before.
                listenerEntity.ReplaceDailyOfferDayStateListener(entityWithDailyOfferSlot.id.value, this);
            }else if(listenerEntity.hasDailyOfferDayStateListener)
            {
                listenerEntity.RemoveDailyOfferDayStateListener();
            }
        }

        protected override IMatcher<UIEntity> GetMatcher()
        {
            return UIMatcher.DailyOfferSlot;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddDailyOfferSlotEventListener(this);
        }

        void IDailyOfferDayStateListener.DailyOfferDayChanged(int newDayIndex, int newUtcSecondsStart, int newUtcSecondsEnd)
        {
            utcSecondsEnd = newUtcSecondsEnd;
        }

        void IDailyOfferDayStateListener.DailyOfferDayRemoved()
        {
            // Resetting to int.MaxValue makes the countdown show int.MaxValue minus the current
            // time instead of 0.
            utcSecondsEnd = int.MaxValue;
        }
    }
}
