/*
 * Shows the player's level on every view in playerLevelViews. The views are cleared before
 * listening starts, set to the level on each change, and set to 0 when the level is removed.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class RankMenuUI : UIListenerBaseBehaviour, IPlayerLevelUniqueStateListener
	{
		public IntView[] playerLevelViews;

		#region UIListenerBaseBehaviour Overrides

		protected override void BeforeInitialize()
		{
			foreach (var view in playerLevelViews)
			{
				view.Clear();
			}
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.AddPlayerLevelUniqueStateListener(this);
		}

		#endregion

		#region IPlayerLevelUniqueStateListener

		public void PlayerLevelChanged(int level)
		{
			foreach (var view in playerLevelViews)
			{
				view.RawValue = level;
			}
		}

		public void PlayerLevelRemoved()
		{
			foreach (var view in playerLevelViews)
			{
				view.RawValue = 0;
			}
		}

		#endregion
	}
}
