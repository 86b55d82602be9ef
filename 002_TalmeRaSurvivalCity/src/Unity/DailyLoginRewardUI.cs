/*
 * Shows one daily login reward entry and keeps the entries ordered by their reward index.
 * InitializeListener subscribes to the reward's UI entity for collected, outstanding,
 * not-collectable, countdown, bag, loot, display id and index state. Each callback writes straight
 * into the matching views. Index changes go through the Index setter, which re-sorts the entry
 * among its siblings. A claim is requested by flagging a new action entity, and the claim response
 * arrives through a group listener that is not tied to this entry's id.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class DailyLoginRewardUI : UISortedEntityStateView<DailyLoginRewardUI>, IDailyLoginRewardAlreadyCollectedStateListener, IDailyLoginRewardIndexStateListener,
		IDailyLoginRewardIsOutstandingStateListener, IDailyLoginRewardNotCollectableStateListener, IDailyLoginRewardTimeUntilNextDayStateListener, IDailyLoginRewardIsBagStateListener,
		IDailyLoginRewardIsLootStateListener, IClaimDailyLoginRewardResponseCommandGroupEventListener, IDailyLoginRewardDisplayIdStateListener
	{
		public BoolViews alreadyCollectedViews;
		public IntViews indexViews;
		public BoolViews outstandingViews;
		public BoolViews notCollectableViews;
		public BoolViews hasTimeUntilCollectableViews;
		public GameTimeViews timeUntilCollectableViews;
		public BoolViews isBagViews;
		public BoolViews isLootViews;

		public TriggerViews claimDailyLoginRewardResponseViews;
		public StringViews displayIdViews;

		int index;

		/// <summary>
		/// Changing the index re-sorts the entry. CompareTo orders entries ascending, so index 0
		/// shows before index 6.
		/// </summary>
		public int Index
		{
			get { return index; }
			private set
			{
				index = value;
				UpdateSorting();
			}
		}

		public override void InitializeListener(UIEntityId identifier, global::UIEntity listener)
		{
			listener.AddDailyLoginRewardAlreadyCollectedStateListener(identifier, this);
			listener.AddDailyLoginRewardIndexStateListener(identifier, this);
			listener.AddDailyLoginRewardIsOutstandingStateListener(identifier, this);
			listener.AddDailyLoginRewardNotCollectableStateListener(identifier, this);
			listener.AddDailyLoginRewardTimeUntilNextDayStateListener(identifier, this);
			listener.AddDailyLoginRewardIsBagStateListener(identifier, this);
			listener.AddDailyLoginRewardIsLootStateListener(identifier, this);
			// Registered without the identifier, so every entry fires its response views on any
			// claim response command.
			listener.AddClaimDailyLoginRewardResponseCommandGroupEventListener(this);
			listener.AddDailyLoginRewardDisplayIdStateListener(identifier, this);
		}

		/// <summary>
		/// Resets the index without re-sorting and clears every view, so no state from an earlier
		/// reward entity stays visible.
		/// </summary>
		protected override void CleanUp()
		{
			index = 0;
			indexViews.Clear();
			outstandingViews.Clear();
			notCollectableViews.Clear();
			alreadyCollectedViews.Clear();
			timeUntilCollectableViews.Clear();
			isBagViews.Clear();
			isLootViews.Clear();
			hasTimeUntilCollectableViews.Clear();
			claimDailyLoginRewardResponseViews.Clear();
			displayIdViews.Clear();
		}

		public override int CompareTo(DailyLoginRewardUI other)
		{
			return Index.CompareTo(other.Index);
		}

		/// <summary>
		/// The action names no reward; the flag alone requests the claim.
		/// </summary>
		public void ClaimReward()
		{
			UnityContexts.SharedInstance.Action.CreateEntity().isClaimDailyLoginRewardAction = true;
		}

		void IDailyLoginRewardIndexStateListener.DailyLoginRewardIndexChanged(int newValue)
		{
			Index = newValue;
			indexViews.Value = newValue;
		}

		/// <summary>
		/// Writes the field directly, so the entry is not re-sorted when its index is removed.
		/// </summary>
		void IDailyLoginRewardIndexStateListener.DailyLoginRewardIndexRemoved()
		{
			index = default(int);
			indexViews.Clear();
		}

		/// <summary>
		/// A countdown value also switches on hasTimeUntilCollectableViews. The value is passed as
		/// the second GameTime argument, with 0 as the first.
		/// </summary>
		void IDailyLoginRewardTimeUntilNextDayStateListener.DailyLoginRewardTimeUntilNextDayChanged(int newValue)
		{
			hasTimeUntilCollectableViews.Value = true;
			timeUntilCollectableViews.Value = new GameTime(0, newValue);
		}

		void IDailyLoginRewardTimeUntilNextDayStateListener.DailyLoginRewardTimeUntilNextDayRemoved()
		{
			hasTimeUntilCollectableViews.Clear();
			timeUntilCollectableViews.Clear();
		}

		void IDailyLoginRewardAlreadyCollectedStateListener.IsDailyLoginRewardAlreadyCollectedChanged(bool newValue)
		{
			alreadyCollectedViews.Value = newValue;
		}

		void IDailyLoginRewardIsOutstandingStateListener.IsDailyLoginRewardIsOutstandingChanged(bool newValue)
		{
			outstandingViews.Value = newValue;
		}

		void IDailyLoginRewardNotCollectableStateListener.IsDailyLoginRewardNotCollectableChanged(bool newValue)
		{
			notCollectableViews.Value = newValue;
		}

		void IDailyLoginRewardIsBagStateListener.IsDailyLoginRewardIsBagChanged(bool newValue)
		{
			isBagViews.Value = newValue;
		}

		void IDailyLoginRewardIsLootStateListener.IsDailyLoginRewardIsLootChanged(bool newValue)
		{
			isLootViews.Value = newValue;
		}

		/// <summary>
		/// The response views fire when the command is added and are cleared when it is removed.
		/// </summary>
		void IClaimDailyLoginRewardResponseCommandGroupEventListener.ClaimDailyLoginRewardResponseCommandAdded(CommandEntityId entityId, ClaimDailyLoginRewardResponseCommandComponent component)
		{
			claimDailyLoginRewardResponseViews.Trigger();
		}

		void IClaimDailyLoginRewardResponseCommandGroupEventListener.ClaimDailyLoginRewardResponseCommandRemoved(CommandEntityId entityId, ClaimDailyLoginRewardResponseCommandComponent component)
		{
			claimDailyLoginRewardResponseViews.Clear();
		}

		void IDailyLoginRewardDisplayIdStateListener.DailyLoginRewardDisplayIdChanged(string newValue)
		{
			displayIdViews.Value = newValue;
		}

		void IDailyLoginRewardDisplayIdStateListener.DailyLoginRewardDisplayIdRemoved()
		{
			displayIdViews.Clear();
		}
	}
}
