/*
 * Shows a visited stranger's display name and level, together with the current day, by listening
 * to the unique stranger-info and date states. Each removal clears only the views fed by its own
 * state.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class StrangerPlayerInfoOnVisitUI : UIListenerBaseBehaviour, IStrangerPlayerInfoOnVisitUniqueStateListener, IDateUniqueStateListener
	{
		public StringViews strangerPlayerDisplayNameViews;
		public IntViews strangerPlayerLevelViews;
		public IntViews strangerPlayerDayViews;

		#region UIListenerBaseBehaviour overrides

		protected override void BeforeInitialize()
		{
			strangerPlayerDisplayNameViews.Clear();
			strangerPlayerLevelViews.Clear();
			strangerPlayerDayViews.Clear();
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.AddStrangerPlayerInfoOnVisitUniqueStateListener(this);
			listener.AddDateUniqueStateListener(this);
		}

		#endregion

		void IDateUniqueStateListener.DateChanged(int newDay, long newStartUtcSeconds)
		{
			// Only the day number is shown; the start time in UTC seconds is ignored.
			strangerPlayerDayViews.Value = newDay;
		}

		void IDateUniqueStateListener.DateRemoved()
		{
			strangerPlayerDayViews.Clear();
		}

		void IStrangerPlayerInfoOnVisitUniqueStateListener.StrangerPlayerInfoOnVisitChanged(string newDisplayName, int newLevel)
		{
			// A null or empty name is shown as unknown.
			strangerPlayerDisplayNameViews.Value = string.IsNullOrEmpty(newDisplayName) ? "unknown" : newDisplayName;
			strangerPlayerLevelViews.Value = newLevel;
		}

		void IStrangerPlayerInfoOnVisitUniqueStateListener.StrangerPlayerInfoOnVisitRemoved()
		{
			strangerPlayerDisplayNameViews.Clear();
			strangerPlayerLevelViews.Clear();
		}
	}
}
