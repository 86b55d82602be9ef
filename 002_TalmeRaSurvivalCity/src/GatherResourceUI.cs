/*
 * Drives the on-map panel for one building whose resources are being gathered. Each state of the
 * core entity arrives through its own listener callback and is written into a bound view.
 * Gathering start and end times give a duration, and each remaining-time update is divided by that
 * duration to give progress. The paused and finished flags are combined into the button layout.
 * Button clicks are turned into action entities carrying this view's entity id.
 */
using System;
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class GatherResourceUI : CoreEntityStateView, IBeingGatheredStateListener, 
    ITransformStateListener, IRemainingGatherResourceTimeStateListener, IGatherResourceFinishedStateListener,
    IDayUniqueStateListener, ISelectedStateListener, IEveningUniqueStateListener, IBuildingTemplateStateListener,
    IGatherResourcePausedStateListener, IFinishGatherResourceCommandGroupEventListener
    {
        public TalmeRa.SurvivalCity.Unity.Vector2Views positionViews;
        public TalmeRa.SurvivalCity.Unity.BoolViews isShownViews;
        public TalmeRa.SurvivalCity.Unity.BoolViews isEveningViews;
        public TalmeRa.SurvivalCity.Unity.BoolViews isSelectedViews;
        public TalmeRa.SurvivalCity.Unity.GameTimeViews gatherResourceTimeViews;
        public TalmeRa.SurvivalCity.Unity.FloatViews progressViews;
        public TalmeRa.SurvivalCity.Unity.BoolViews gatherResourceFinishedViews;
        public TalmeRa.SurvivalCity.Unity.StringViews buildingTypeViews;
        public TalmeRa.SurvivalCity.Unity.BoolViews gatherResourcePausedViews;
        public TalmeRa.SurvivalCity.Unity.BoolViews gatherResourceFinishedClickedViews;
        
        /// <summary>
        /// Length of the current gathering run. It is set when gathering starts and used as the
        /// divisor for progress.
        /// </summary>
        GameTime duration;
        /// <summary>
        /// Latest paused and finished states, kept so that either callback can recompute both
        /// buttons together.
        /// </summary>
        bool isPaused, isFinished;
        
        /// <summary>
        /// Day, evening and the finish-command event listeners are registered without an
        /// identifier, so this view hears them for the whole game, not just for its own entity.
        /// </summary>
        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.ReplaceBeingGatheredStateListener(identifier, this);
            listener.ReplaceTransformStateListener(identifier, this);
            listener.ReplaceRemainingGatherResourceTimeStateListener(identifier, this);
            listener.ReplaceGatherResourceFinishedStateListener(identifier, this);
            listener.ReplaceSelectedStateListener(identifier, this);
            listener.ReplaceBuildingTemplateStateListener(identifier, this);
            listener.ReplaceDayUniqueStateListener(this);
            listener.ReplaceEveningUniqueStateListener(this);
            listener.ReplaceGatherResourcePausedStateListener(identifier, this);
            listener.ReplaceFinishGatherResourceCommandGroupEventListener(this);
        }

        public void OnFinishGatherResourceClick()
        {
            // Only queues an action entity for the entity this view shows; the actual finishing is
            // handled by whatever processes action entities.
            Unity.UnityContexts.SharedInstance.Action.CreateEntity().AddFinishGatherResourceAction(RawValue);
        }

        public void OnAssignNewSurvivorClick()
        {
            var coreEntity = Unity.UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
            // The remaining gather time is read from the core entity at click time and passed
            // along with the action, so the new survivor's assignment covers only what is left.
            Unity.UnityContexts.SharedInstance.Action.CreateEntity().AddAssignNewSurvivorAction(RawValue, PausableActivityType.GatherResource, coreEntity.remainingGatherResourceTime.value);
        }

        public void BeingGatheredChanged(GameTime newStartTime, GameTime newEndTime, Income income)
        {
            // Example: a start time of 100 and an end time of 160 give a duration of 60.
            duration = newEndTime - newStartTime;
        }

        public void BeingGatheredRemoved()
        {
        }

        public void IsDayChanged(Boolean newValue)
        {
            isShownViews.Value = newValue;
        }

        public void IsEveningChanged(Boolean newValue)
        {
            isEveningViews.Value = newValue;
        }

        public void IsGatherResourceFinishedChanged(bool newValue)
        {
            isFinished = newValue;
            UpdateButtonLayout();
        }

        public void IsSelectedChanged(Boolean newValue)
        {
            isSelectedViews.Value = newValue;
        }

        public void RemainingGatherResourceTimeChanged(GameTime newValue)
        {
            // Progress is the fraction of time still left, counting down from 1 to 0. With a
            // duration of 60, 15 remaining gives 0.25.
            progressViews.Value = newValue / duration;
            gatherResourceTimeViews.Value = newValue;
        }

        public void RemainingGatherResourceTimeRemoved()
        {
        }

        public void TransformChanged(Transform2D newValue)
        {   
            positionViews.Value = Shared2Unity.Convert(newValue.Position);
        }

        public void TransformRemoved()
        {
            // Moves the panel to the origin once the entity has no transform.
            positionViews.Value = UnityEngine.Vector2.zero;
        }

        public void BuildingTemplateChanged(TemplateId newTemplateId)
        {
            buildingTypeViews.Value = newTemplateId.value;
        }

        public void BuildingTemplateRemoved()
        {
        }

        public void IsGatherResourcePausedChanged(Boolean newValue)
        {
            isPaused = newValue;
            UpdateButtonLayout();
        }

        public void FinishGatherResourceCommandAdded(CommandEntityId entityId, FinishGatherResourceCommandComponent component)
        {
            // The finish-command event is global, so only commands aimed at this view's entity
            // mark its finish button as clicked.
            if (component.entityId == RawValue)
            {
                gatherResourceFinishedClickedViews.Value = true;
            }
        }

        public void FinishGatherResourceCommandRemoved(CommandEntityId entityId, FinishGatherResourceCommandComponent component)
        {
        }

        protected override void CleanUp()
        {
            // Both flags are reset along with every view, so a pooled instance starts with no
            // buttons shown for the next entity.
            isPaused = false;
            isFinished = false;
            positionViews.Clear();
            isShownViews.Clear();
            isEveningViews.Clear();
            isSelectedViews.Clear();
            gatherResourceTimeViews.Clear();
            progressViews.Clear();
            gatherResourceFinishedViews.Clear();
            buildingTypeViews.Clear();
            gatherResourcePausedViews.Clear();
            gatherResourceFinishedClickedViews.Clear();
        }

        /// <summary>
        /// A paused gathering hides the finish button even when finished: finished=true and
        /// paused=true show only the paused state, while finished=true and paused=false show the
        /// finish button.
        /// </summary>
        void UpdateButtonLayout()
        {
            gatherResourcePausedViews.Value = isPaused;
            gatherResourceFinishedViews.Value = isFinished && !isPaused;
        }
    }
}
