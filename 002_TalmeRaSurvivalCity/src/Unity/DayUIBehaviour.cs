/*
 * Shows the current day number. The day view takes the day from each change of the unique date
 * state and is cleared when the date is removed; the start time in UTC seconds is not used.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DayUIBehaviour : UIListenerBaseBehaviour, IDateUniqueStateListener
    {
        [View(UIBindingNames.Day)]
        public IntViews dayViews;

        protected override void BeforeInitialize()
        {
            dayViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddDateUniqueStateListener(this);
        }

        void IDateUniqueStateListener.DateChanged(int newDay, long newStartUtcSeconds)
        {
            dayViews.Value = newDay;
        }

        void IDateUniqueStateListener.DateRemoved()
        {
            dayViews.Clear();
        }
    }
}
