/*
 * Keeps a list of DailyLoginRewardUI items in step with the UI entities that carry
 * DailyLoginReward. The matcher picks those entities, the event listener passes each added or
 * removed set to the base class, and the items are placed under parentForItems.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class DailyLoginRewardsUI : UIEntityGroupStateView<DailyLoginRewardUI>, IDailyLoginRewardEventListener
	{
		[SerializeField]
		Transform parentForItems;

		protected override IMatcher<global::UIEntity> GetMatcher()
		{
			return UIMatcher.DailyLoginReward;
		}

		protected override void InitializeListener(global::UIEntity listener)
		{
			listener.AddDailyLoginRewardEventListener(this);
		}
		
		void IDailyLoginRewardEventListener.DailyLoginRewardAddedOrRemoved(System.Collections.Generic.ICollection<UIEntityId> uIEntities)
		{
			ComponentAddedOrRemoved(uIEntities);
		}

		protected override Transform UseAsParent { get { return parentForItems; } }
	}
}
