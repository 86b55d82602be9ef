/*
 * Mirrors kill-goal state onto UI view bindings: each listener callback copies its new value into
 * the matching IntViews or BoolViews binding, and each removal clears it. InitializeListener
 * registers this object on a UI entity for eight kill-goal state components under one identifier,
 * and CleanUp clears nine of the bindings when the view is released. GetNextKillGoalValues is the
 * one method that writes back, by queuing an action entity that asks for the chest level to be
 * incremented.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using System;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;


namespace TalmeRa.SurvivalCity.Unity {
	public class KillGoalStateView : UIEntityStateView, IKillGoalChestLevelStateListener, INextKillGoalStateListener, IKillGoalInitialKillCountStateListener, IEnemiesKilledDuringNightStateListener, IKillGoalGoldRewardStateListener, IKillGoalGoldIncreaseStateListener, IGameOverGroupEventListener, IHasNextKillGoalLevelStateListener, IKillGoalReachedNextLevelStateListener {

		/// <summary>
		/// Inspector-assigned bindings that the listener callbacks below write into.
		/// </summary>
		public IntViews chestLevelViews;
		public IntViews nextKillGoalViews;
		public IntViews initialKillCountViews;
		public IntViews enemiesKilledDuringNightViews;
		public IntViews goldRewardViews;
		public IntViews goldIncreaseViews;
		public BoolViews gameOverViews;
		public BoolViews hasGoldRewardViews;
		public BoolViews hasNextLevelViews;
		public BoolViews hasReachedNextLevelViews;

		/// <summary>
		/// Every registration uses Replace, so calling this again on the same entity re-targets the
		/// listeners to the new identifier instead of adding a second copy.
		/// </summary>
		public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
			listener.ReplaceKillGoalChestLevelStateListener(identifier, this);
			listener.ReplaceNextKillGoalStateListener(identifier, this);
			listener.ReplaceKillGoalInitialKillCountStateListener(identifier, this);
			listener.ReplaceEnemiesKilledDuringNightStateListener(identifier, this);
			listener.ReplaceKillGoalGoldRewardStateListener(identifier, this);
			listener.ReplaceKillGoalGoldIncreaseStateListener(identifier, this);
			listener.ReplaceHasNextKillGoalLevelStateListener(identifier, this);
			listener.ReplaceKillGoalReachedNextLevelStateListener(identifier, this);
		}

		protected override void CleanUp() {
			chestLevelViews.Clear();
			nextKillGoalViews.Clear();
			initialKillCountViews.Clear();
			enemiesKilledDuringNightViews.Clear();
			goldRewardViews.Clear();
			goldIncreaseViews.Clear();
			hasGoldRewardViews.Clear();
			hasNextLevelViews.Clear();
			hasReachedNextLevelViews.Clear();
		}

		/// <summary>
		/// Previews the next chest level before the state catches up, then queues the increment.
		/// With a stored level of 3 the binding shows 4 at once; when the chest level later
		/// changes, KillGoalChestLevelChanged overwrites it with the reported value. The preview is
		/// skipped when there is no kill-goal info entity or it has no chest level, but the
		/// increment action is created either way.
		/// </summary>
		public void GetNextKillGoalValues() {
			if(UnityContexts.SharedInstance.UI.isKillGoalInfo
				&& UnityContexts.SharedInstance.UI.killGoalInfoEntity.hasKillGoalChestLevel) {
				int currentLevel = UnityContexts.SharedInstance.UI.killGoalInfoEntity.killGoalChestLevel.value;
				int nextLevel = currentLevel + 1;
				chestLevelViews.Value = nextLevel;
			}

			UnityContexts.SharedInstance.Action.CreateEntity().isIncrementKillGoalChestLevelAction = true;
		}
		#region IEnemiesKilledDuringNightStateListener implementation
		void IEnemiesKilledDuringNightStateListener.EnemiesKilledDuringNightChanged(int newValue) {
			enemiesKilledDuringNightViews.Value = newValue;
		}
		void IEnemiesKilledDuringNightStateListener.EnemiesKilledDuringNightRemoved() {
			enemiesKilledDuringNightViews.Clear();
		}

		#endregion

		#region IKillGoalChestLevelStateListener implementation

		void IKillGoalChestLevelStateListener.KillGoalChestLevelChanged(int newValue) {
			chestLevelViews.Value = newValue;
		}

		void IKillGoalChestLevelStateListener.KillGoalChestLevelRemoved() {
			chestLevelViews.Clear();
		}

		#endregion

		#region IKillGoalGoldIncreaseStateListener implementation

		void IKillGoalGoldIncreaseStateListener.KillGoalGoldIncreaseChanged(int newValue) {
			goldIncreaseViews.Value = newValue;
		}

		void IKillGoalGoldIncreaseStateListener.KillGoalGoldIncreaseRemoved() {
			goldIncreaseViews.Clear();
		}

		#endregion

		#region IKillGoalGoldRewardStateListener implementation

		/// <summary>
		/// The has-reward flag is derived from the amount: 0 or less hides it and 25 shows it. Both
		/// bindings change together here and are cleared together on removal.
		/// </summary>
		void IKillGoalGoldRewardStateListener.KillGoalGoldRewardChanged(int newValue) {
			goldRewardViews.Value = newValue;
			hasGoldRewardViews.Value = newValue > 0;
		}

		void IKillGoalGoldRewardStateListener.KillGoalGoldRewardRemoved() {
			goldRewardViews.Clear();
			hasGoldRewardViews.Clear();
		}

		#endregion

		#region IKillGoalInitialKillCountStateListener implementation

		void IKillGoalInitialKillCountStateListener.KillGoalInitialKillCountChanged(int newValue) {
			initialKillCountViews.Value = newValue;
		}

		void IKillGoalInitialKillCountStateListener.KillGoalInitialKillCountRemoved() {
			initialKillCountViews.Clear();
		}

		#endregion

		#region INextKillGoalStateListener implementation

		void INextKillGoalStateListener.NextKillGoalChanged(int newValue) {
			nextKillGoalViews.Value = newValue;
		}

		void INextKillGoalStateListener.NextKillGoalRemoved() {
			nextKillGoalViews.Clear();
		}

		#endregion

		#region IGameOverGroupEventListener implementation

		/// <summary>
		/// Game over only ever sets the flag to true; removal clears it rather than writing false.
		/// </summary>
		void IGameOverGroupEventListener.GameOverAdded(CoreEntityId entityId) {
			gameOverViews.Value = true;
		}

		void IGameOverGroupEventListener.GameOverRemoved(CoreEntityId entityId) {
			gameOverViews.Clear();
		}

		#endregion

		#region IHasNextKillGoalLevelStateListener implementation

		/// <summary>
		/// Only a change callback exists for this boolean state, so the binding is set straight
		/// from the reported value.
		/// </summary>
		void IHasNextKillGoalLevelStateListener.IsHasNextKillGoalLevelChanged(bool newValue) {
			hasNextLevelViews.Value = newValue;
		}

		#endregion

		#region IKillGoalReachedNextLevelStateListener implementation

		void IKillGoalReachedNextLevelStateListener.IsKillGoalReachedNextLevelChanged(bool newValue) {
			hasReachedNextLevelViews.Value = newValue;
		}

		#endregion
	}
}
