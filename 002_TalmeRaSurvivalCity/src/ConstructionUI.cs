/*
 * Mirrors one construction entity's state into bound UI views and turns button clicks into action
 * or command entities. InitializeListener registers this view for per-entity state and for the
 * unique day and evening flags and finish-construction commands. Change callbacks store flags in
 * private fields and call UpdateButtonLayout, which recomputes the button visibilities from all of
 * them together. ConstructionChanged stores the duration that later remaining-time updates divide
 * by, so it must arrive first for progress to be right.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public class ConstructionUI : CoreEntityStateView,
		IConstructionStateListener,
		ITransformStateListener,
		IConstructionFinishedStateListener,
		IRemainingConstructionTimeStateListener,
		IDayUniqueStateListener,
		ISelectedStateListener,
		IEveningUniqueStateListener,
		IFinishConstructionCommandGroupEventListener,
		IConstructionPausedStateListener,
		ILevelStateListener,
		IGridRotatableStateListener
	{
		public Vector2View[] positionViews;
		public FloatView[] progressViews;

		public BoolView[] constructionFinishedViews;

		public BoolView[] isShownView;
		public BoolView[] isSelectedViews;
		public BoolView[] isEveningViews;

		public GameTimeView[] buildingTimeViews;
		public StringView[] buildingTypeViews;
		public BoolViews constructionFinishConfirmViews;
		public BoolViews constructionPausedViews;
		public BoolViews rushBuildingViews;
		public IntViews levelViews;
		public BoolViews rotatableViews;

		/// <summary>
		/// Set to end minus start in ConstructionChanged and used as the divisor for every progress
		/// value.
		/// </summary>
		private GameTime duration;

		private bool isRushBuildingEnabled;
		private bool isFinished;
		private bool isPaused;
		private bool isSelected;
		private bool isRotatable;
		/// <summary>
		/// Set when a finish-construction command naming this entity is seen, and from then on
		/// OnFinishedClicked creates no more finish actions.
		/// </summary>
		private bool receivedFinishConstructionCommand;

		/// <summary>
		/// The Replace calls keep a single listener of each kind on the entity. Day, evening and
		/// the command group listener take no identifier, so they fire for the whole game, and
		/// FinishConstructionCommandAdded has to filter by entity id itself.
		/// </summary>
		public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
		{
			listener.ReplaceConstructionStateListener(identifier, this);
			listener.ReplaceRemainingConstructionTimeStateListener(identifier, this);
			listener.ReplaceTransformStateListener(identifier, this);
			listener.ReplaceConstructionFinishedStateListener(identifier, this);
			listener.ReplaceDayUniqueStateListener(this);
			listener.ReplaceSelectedStateListener(identifier, this);
			listener.ReplaceEveningUniqueStateListener(this);
			listener.ReplaceFinishConstructionCommandGroupEventListener(this);
			listener.ReplaceConstructionPausedStateListener(identifier, this);
			listener.ReplaceLevelStateListener(identifier, this);
			listener.ReplaceGridRotatableStateListener(identifier, this);
		}

		public void OnFinishedClicked()
		{
			if (!receivedFinishConstructionCommand)
			{
				// Creates two action entities. The first carries the building's experience reward,
				// its height (0 when the entity has no height component) and its position. The
				// second requests the finish at the current game time.
				var cObject = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
				UnityContexts.SharedInstance.Action.CreateEntity().AddFinishBuildingAction((int)cObject.experienceForFinishBuilding.value, cObject.hasHeight ? cObject.height.value : 0, cObject.transform.value.Position);
				var time = UnityContexts.SharedInstance.Contexts.core.gameTime.value;
				UnityContexts.SharedInstance.Action.CreateEntity().AddFinishConstructionAction(RawValue, time);
			}
		}

		public void OnAssignNewSurvivorClick()
		{
			var cObject = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
			UnityContexts.SharedInstance.Action.CreateEntity().AddAssignNewSurvivorAction(RawValue, PausableActivityType.Construction, cObject.remainingConstructionTime.value);
		}

		public void OnRushBuildingClick()
		{
			// Copies the rush flag read from the template's balance values in ConstructionChanged.
			// Before that call it is false, so clicks do nothing.
			if (!isRushBuildingEnabled)
			{
				return;
			}

			UnityContexts.SharedInstance.Action.CreateEntity().AddRushBuildingAction(RawValue);
		}

		public void OnRotateClick()
		{
			// Unlike the other buttons, rotation is sent as a command entity rather than an action
			// entity.
			UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddRotateBuildingCommand(RawValue);
		}

		public void ConstructionChanged(BuildingId buildingId, TemplateId templateId, BuildingClass newBuildingClass, GameTime startTime,
			GameTime endTime)
		{
			// For example, a start of 100 and an end of 400 give a duration of 300 for the
			// progress ratio.
			duration = endTime - startTime;
			foreach (var stringView in buildingTypeViews)
			{
				stringView.RawValue = templateId.value;
			}

			// The template id selects the meta entity that holds the balance values, and those
			// values decide whether rushing is offered.
			var metaObject = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingBalanceValues(templateId);
			isRushBuildingEnabled = metaObject.buildingBalanceValues.value.meta.isRushBuilding;
			UpdateButtonLayout();
		}

		public void ConstructionRemoved()
		{
			// A removed construction component shows the same confirmation state as a received
			// finish command.
			constructionFinishConfirmViews.Value = true;
		}

		public void TransformChanged(Transform2D value)
		{
			foreach (var v in positionViews)
			{
				v.RawValue = Shared2Unity.Convert(value.Position);
			}
		}

		public void TransformRemoved()
		{
			foreach (var v in positionViews)
			{
				v.RawValue = UnityEngine.Vector2.zero;
			}
		}

		public void RemainingConstructionTimeChanged(GameTime newValue)
		{
			foreach (var f in progressViews)
			{
				// This is remaining time over total duration. With 75 remaining of 300, the views
				// get 0.25, so the value drops toward 0 as the remaining time drops.
				f.RawValue = (newValue / duration);
			}

			foreach (var g in buildingTimeViews)
			{
				g.RawValue = newValue;
			}
		}

		public void RemainingConstructionTimeRemoved()
		{
		}

		public void IsConstructionFinishedChanged(bool value)
		{
			isFinished = value;
			UpdateButtonLayout();
		}

		private void UpdateButtonLayout()
		{
			// Each view depends on several stored flags, so every callback that changes one of
			// them calls this method. For example, a selected, rush-enabled, unfinished
			// construction shows the rush button, and it hides once the construction is finished.
			// The finished views show only while the construction is not paused.
			foreach (var v in constructionFinishedViews)
			{
				v.RawValue = isFinished && !isPaused;
			}

			rushBuildingViews.Value = isSelected && isRushBuildingEnabled && !isFinished;
			constructionPausedViews.Value = isPaused;
			rotatableViews.Value = isSelected && isRotatable;
		}

		public void IsSelectedChanged(bool isSelected)
		{
			foreach (var v in isSelectedViews)
			{
				v.RawValue = isSelected;
			}

			this.isSelected = isSelected;
			UpdateButtonLayout();
		}

		public void IsDayChanged(bool day)
		{
			foreach (BoolView v in isShownView)
			{
				v.RawValue = day;
			}
		}

		public void IsEveningChanged(bool isEvening)
		{
			foreach (var v in isEveningViews)
			{
				v.RawValue = isEvening;
			}
		}

		public void FinishConstructionCommandAdded(CommandEntityId entityId, FinishConstructionCommandComponent component)
		{
			// The group listener receives commands for every entity, so only commands naming this
			// view's entity count.
			if (RawValue == component.entityId)
			{
				receivedFinishConstructionCommand = true;
				constructionFinishConfirmViews.Value = true;
			}
		}

		public void FinishConstructionCommandRemoved(CommandEntityId entityId, FinishConstructionCommandComponent component)
		{
		}

		public void IsConstructionPausedChanged(bool newValue)
		{
			isPaused = newValue;
			UpdateButtonLayout();
		}

		protected override void CleanUp()
		{
			// Resets all stored flags and view values so that a later binding starts from a blank
			// layout.
			receivedFinishConstructionCommand = false;
			isRushBuildingEnabled = false;
			isFinished = false;
			isPaused = false;
			isSelected = false;
			isRotatable = false;

			ClearViews(positionViews);
			ClearViews(progressViews);
			ClearViews(constructionFinishedViews);
			ClearViews(isShownView);
			ClearViews(isSelectedViews);
			ClearViews(buildingTimeViews);
			ClearViews(buildingTypeViews);
			ClearViews(isEveningViews);
			constructionFinishConfirmViews.Clear();
			constructionPausedViews.Clear();
			rushBuildingViews.Clear();
			levelViews.Clear();
			rotatableViews.Clear();
		}

		void ILevelStateListener.LevelChanged(int newValue)
		{
			levelViews.Value = newValue;
		}

		void ILevelStateListener.LevelRemoved()
		{
			levelViews.Clear();
		}

		void IGridRotatableStateListener.IsGridRotatableChanged(bool newValue)
		{
			isRotatable = newValue;
			UpdateButtonLayout();
		}
	}
}
