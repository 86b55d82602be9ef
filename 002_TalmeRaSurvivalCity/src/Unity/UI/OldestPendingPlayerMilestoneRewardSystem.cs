/*
 * Keeps a unique UI component pointing at the id of the pending milestone reward with the smallest
 * day number. It reacts both when a reward is added and when one is removed, so Filter passes
 * everything, including entities that no longer have the component. Each run rescans all pending
 * rewards, then sets, replaces or removes the UI component.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class OldestPendingPlayerMilestoneRewardSystem : ReactiveSystem<CoreEntity>
	{
		#region Fields

		private readonly CoreContext coreContext;
		private readonly UIContext uiContext;

		#endregion


		#region Initialization

		public OldestPendingPlayerMilestoneRewardSystem(CoreContext coreContext, UIContext uiContext) 
			: base(coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.PendingPlayerMilestoneReward.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			// The full rescan is repeated for each triggered entity, but it reads the whole
			// context each time, so the end state matches a single pass.
			foreach (var entity in entities)
			{
				var playerMilestoneRewardEntities = coreContext.GetEntities(CoreMatcher.PendingPlayerMilestoneReward);
				if (playerMilestoneRewardEntities.Length > 0)
				{
					CoreEntity oldestPlayerMilestoneReward = FindOldestPlayerMilestoneReward(playerMilestoneRewardEntities);

					if (uiContext.hasOldestPendingPlayerMilestoneReward)
					{
						// Replace is called only when the id changes, so reactions to that
						// component do not fire while the same reward stays oldest.
						if (uiContext.oldestPendingPlayerMilestoneReward.coreEntityId != oldestPlayerMilestoneReward.id.value)
						{
							uiContext.ReplaceOldestPendingPlayerMilestoneReward(oldestPlayerMilestoneReward.id.value);
						}
					} 
					else
					{
						uiContext.SetOldestPendingPlayerMilestoneReward(oldestPlayerMilestoneReward.id.value);
					}
				} 
				else
				{
					// With no pending rewards left, the reference is removed; the has-check avoids
					// removing a component that is absent.
					if (uiContext.hasOldestPendingPlayerMilestoneReward)
					{
						uiContext.RemoveOldestPendingPlayerMilestoneReward();
					}
				}
			}
		}

		/// <summary>
		/// Linear scan with strict less-than, so on equal day numbers the earliest array element
		/// wins; e.g. days [4, 2, 2] select index 1. Requires at least one element, which the
		/// caller checks.
		/// </summary>
		private CoreEntity
			FindOldestPlayerMilestoneReward(CoreEntity[] playerMilestoneRewardEntities)
		{
			var oldestPlayerMilestoneReward = playerMilestoneRewardEntities[0];
			for (int i = 1; i < playerMilestoneRewardEntities.Length; i++)
			{
				if (playerMilestoneRewardEntities[i].pendingPlayerMilestoneReward.dayNumber <
				    oldestPlayerMilestoneReward.pendingPlayerMilestoneReward.dayNumber)
				{
					oldestPlayerMilestoneReward = playerMilestoneRewardEntities[i];
				}
			}

			return oldestPlayerMilestoneReward;
		}
		
		#endregion
	}
}
