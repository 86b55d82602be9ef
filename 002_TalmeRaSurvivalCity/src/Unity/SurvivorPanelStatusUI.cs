/*
 * Shows what one survivor is busy with (constructing, upgrading, on a mission or gathering),
 * together with remaining time, progress, finished state and whether finishing has been requested.
 * SetUpForSurvivor attaches survivor-level listeners to a single UI listener entity. When one of
 * the four activities starts, its Changed handler adds a second set of listeners keyed on the
 * building or mission entity, and its Removed handler takes them off again and resets the views.
 * Remaining-time updates are turned into progress using the duration taken from the activity's
 * start and end times, while finish and response commands drive the clicked and response flags.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorPanelStatusUI : MonoBehaviour,
        ISurvivorStatusStateListener,
        ISurvivorIsConstructingStateListener,
        ISurvivorIsUpgradingStateListener,
        IOnMissionStateListener,
        ISurvivorIsGatheringStateListener,
        IConstructionStateListener,
        IUpgradeStateListener,
        IActiveMissionStateListener,
        IBeingGatheredStateListener,
        IConstructionFinishedStateListener,
        IUpgradeFinishedStateListener,
        IMissionFinishedStateListener,
        IGatherResourceFinishedStateListener,
        IRemainingConstructionTimeStateListener,
        IRemainingUpgradeTimeStateListener,
        IRemainingMissionTimeStateListener,
        IRemainingGatherResourceTimeStateListener,
        IFinishGatherResourceCommandGroupEventListener,
        IFinishBuildingUpgradeCommandGroupEventListener,
        IFinishConstructionCommandGroupEventListener,
        IFinishMissionCommandGroupEventListener,
        IFinishMissionResponseCommandGroupEventListener

    {
        /// <summary>
        /// Holds the survivor status as the integer value of its enum.
        /// </summary>
        public IntViews statusViews;
        /// <summary>
        /// Set when a finish command arrives for the building or mission this panel currently
        /// tracks.
        /// </summary>
        public BoolViews finishedClickedViews;
        /// <summary>
        /// Only missions set this, once the finish mission response for the active mission arrives.
        /// </summary>
        public BoolViews responseReceivedViews;
        public StatusViews constructionStatusViews;
        public StatusViews upgradeStatusViews;
        public StatusViews missionStatusViews;
        public StatusViews gatherStatusViews;
        
        /// <summary>
        /// Shared by all four activities: end minus start of whichever activity last reported its
        /// times. Zero means no duration is known, and progress is then not updated.
        /// </summary>
        private GameTime currentStatusDuration = GameTime.Zero;
        /// <summary>
        /// The one UI entity that carries every listener component of this panel; it is kept across
        /// SetUpForSurvivor calls and emptied by CleanUp.
        /// </summary>
        private UIEntityId listenerEntityId;
        /// <summary>
        /// Target building of the current construction, upgrade or gathering, compared against
        /// finish commands; the three activities share this one field.
        /// </summary>
        private CoreEntityId buildingEntityId;
        /// <summary>
        /// Compared by MissionId against finish mission commands and responses, while the mission
        /// state listeners themselves are keyed on the mission entity's id.
        /// </summary>
        private MissionId activeMissionId;

        public void SetUpForSurvivor(CoreEntityId survivorEntityId)
        {
            statusViews.Clear();
            constructionStatusViews.finishViews.Clear();
            constructionStatusViews.remainingProgressViews.Clear();
            constructionStatusViews.remainingTimeViews.Clear();
            upgradeStatusViews.finishViews.Clear();
            upgradeStatusViews.remainingProgressViews.Clear();
            upgradeStatusViews.remainingTimeViews.Clear();
            missionStatusViews.finishViews.Clear();
            missionStatusViews.remainingProgressViews.Clear();
            missionStatusViews.remainingTimeViews.Clear();
            gatherStatusViews.finishViews.Clear();
            gatherStatusViews.remainingProgressViews.Clear();
            gatherStatusViews.remainingTimeViews.Clear();
            finishedClickedViews.Clear();
            responseReceivedViews.Clear();
            buildingEntityId = CoreEntityId.Empty;
            activeMissionId = MissionId.Empty;

            // Reuses the listener entity if it is still found, dropping only the per-activity
            // listeners; otherwise it creates one and remembers its id. The survivor-level
            // listeners are then replaced, so calling this again for another survivor retargets
            // them.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }
            else
            {
                TryRemoveConstructionListener();
                TryRemoveUpgradeStateListener();
                TryRemoveMissionStateListener();
                TryRemoveGatherResourceStateListener();
            }
            listener.ReplaceSurvivorStatusStateListener(survivorEntityId, this);
            listener.ReplaceSurvivorIsConstructingStateListener(survivorEntityId, this);
            listener.ReplaceSurvivorIsUpgradingStateListener(survivorEntityId, this);
            listener.ReplaceOnMissionStateListener(survivorEntityId, this);
            listener.ReplaceSurvivorIsGatheringStateListener(survivorEntityId, this);
        }

        public void CleanUp()
        {
            // Destroying the listener entity takes all of its listener components with it, so no
            // per-activity removal is needed; the emptied id makes the next SetUpForSurvivor
            // create a fresh entity.
            var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listenerEntity != null)
            {
                listenerEntity.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
            statusViews.Clear();
        }

        private void TryRemoveConstructionListener()
        {
            // Removes each construction listener only if present, so it can run whether or not
            // construction ever started; it does expect the listener entity to exist.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener.hasRemainingConstructionTimeStateListener)
            {
                listener.RemoveRemainingConstructionTimeStateListener();
            }
            if (listener.hasConstructionFinishedStateListener)
            {
                listener.RemoveConstructionFinishedStateListener();
            }
            if (listener.hasConstructionStateListener)
            {
                listener.RemoveConstructionStateListener();
            }
            if (listener.hasFinishConstructionCommandGroupEventListener)
            {
                listener.RemoveFinishConstructionCommandGroupEventListener();
            }
        }

        private void TryRemoveUpgradeStateListener()
        {
            // Same pattern as the construction version, applied to the upgrade listeners.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener.hasRemainingUpgradeTimeStateListener)
            {
                listener.RemoveRemainingUpgradeTimeStateListener();
            }
            if (listener.hasUpgradeFinishedStateListener)
            {
                listener.RemoveUpgradeFinishedStateListener();
            }
            if (listener.hasUpgradeStateListener)
            {
                listener.RemoveUpgradeStateListener();
            }
            if (listener.hasFinishBuildingUpgradeCommandGroupEventListener)
            {
                listener.RemoveFinishBuildingUpgradeCommandGroupEventListener();
            }
        }

        private void TryRemoveMissionStateListener()
        {
            // Same pattern, applied to the mission listeners keyed on the mission entity.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener.hasRemainingMissionTimeStateListener)
            {
                listener.RemoveRemainingMissionTimeStateListener();
            }
            if (listener.hasMissionFinishedStateListener)
            {
                listener.RemoveMissionFinishedStateListener();
            }
            if (listener.hasActiveMissionStateListener)
            {
                listener.RemoveActiveMissionStateListener();
            }
            if (listener.hasFinishMissionCommandGroupEventListener)
            {
                listener.RemoveFinishMissionCommandGroupEventListener();
            }
        }

        private void TryRemoveGatherResourceStateListener()
        {
            // Same pattern, applied to the gathering listeners.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener.hasRemainingGatherResourceTimeStateListener)
            {
                listener.RemoveRemainingGatherResourceTimeStateListener();
            }
            if (listener.hasGatherResourceFinishedStateListener)
            {
                listener.RemoveGatherResourceFinishedStateListener();
            }
            if (listener.hasBeingGatheredStateListener)
            {
                listener.RemoveBeingGatheredStateListener();
            }
            if (listener.hasFinishGatherResourceCommandGroupEventListener)
            {
                listener.RemoveFinishGatherResourceCommandGroupEventListener();
            }
        }

        private void ClearCurrentStatus(StatusViews views)
        {
            // Both target ids are cleared, whichever activity ended, together with the clicked and
            // response flags and the given activity's views.
            buildingEntityId = CoreEntityId.Empty;
            activeMissionId = MissionId.Empty;
            finishedClickedViews.Value = false;
            responseReceivedViews.Value = false;
            views.finishViews.Clear();
            views.remainingTimeViews.Clear();
            views.remainingProgressViews.Clear();
            // Until a new start/end pair arrives, the duration is zero and progress is not updated.
            currentStatusDuration = GameTime.Zero;
        }

        private void SetCurrentDuration(GameTime newEndTime, GameTime newStartTime)
        {
            // Example: start 100 and end 400 give a duration of 300, the denominator for later
            // progress values.
            currentStatusDuration = newEndTime - newStartTime;
        }

        private void SetCurrentStatusTimeAndProgress(StatusViews views, GameTime newValue)
        {
            views.remainingTimeViews.Value = newValue;
            // Progress is remaining over total, so it falls toward zero as the activity nears its
            // end: 75 left of 300 gives 0.25. The zero check skips the division while no duration
            // is known.
            if (!currentStatusDuration.Equals(GameTime.Zero))
            {
                views.remainingProgressViews.Value = newValue/currentStatusDuration;
            }
        }

        private void SetCurrentStatusFinished(StatusViews views, bool newValue)
        {
            views.finishViews.Value = newValue;
        }

        private void TrySetFinishedClicked(CoreEntityId finshedEntityId)
        {
            // Used for construction, upgrade and gathering commands, which all carry a building
            // entity id; a command for any other building is ignored.
            if (finshedEntityId == buildingEntityId)
            {
                finishedClickedViews.Value = true;
            }
        }
        
        private void TrySetFinishedClicked(MissionId finshedMissionId)
        {
            if (finshedMissionId == activeMissionId)
            {
                finishedClickedViews.Value = true;
                // For missions, a matching finish command also adds a one-shot listener for the
                // finish mission response, handled in FinishMissionResponseCommandAdded.
                var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                if (listener != null)
                {
                    listener.ReplaceFinishMissionResponseCommandGroupEventListener(this);
                }
            }
        }
        
        public void SurvivorStatusChanged(SurvivorStatusType newValue)
        {
            // The status enum is cast to int because the views take integers.
            statusViews.Value = (int)newValue;
        }

        /// <summary>
        /// The last status value stays shown.
        /// </summary>
        public void SurvivorStatusRemoved() { }

        public void SurvivorIsConstructingChanged(CoreEntityId newBuildingEntityId)
        {
            buildingEntityId = newBuildingEntityId;
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Records the building, then points the remaining-time, finished, construction-state
            // and finish-command listeners at it. Replace retargets an existing listener component
            // instead of adding a second one, so repeated calls are fine.
            listener.ReplaceRemainingConstructionTimeStateListener(newBuildingEntityId, this);
            listener.ReplaceConstructionFinishedStateListener(newBuildingEntityId, this);
            listener.ReplaceConstructionStateListener(newBuildingEntityId, this);
            listener.ReplaceFinishConstructionCommandGroupEventListener(this);
        }

        public void SurvivorIsConstructingRemoved()
        {
            // Detaches the construction listeners, then resets the construction views and the
            // shared status state.
            TryRemoveConstructionListener();
            ClearCurrentStatus(constructionStatusViews);
        }

        public void SurvivorIsUpgradingChanged(CoreEntityId newBuildingEntityId)
        {
            buildingEntityId = newBuildingEntityId;
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Same setup as construction, with the upgrade listeners on the same building id
            // field.
            listener.ReplaceRemainingUpgradeTimeStateListener(newBuildingEntityId, this);
            listener.ReplaceUpgradeFinishedStateListener(newBuildingEntityId, this);
            listener.ReplaceUpgradeStateListener(newBuildingEntityId, this);
            listener.ReplaceFinishBuildingUpgradeCommandGroupEventListener(this);
        }

        public void SurvivorIsUpgradingRemoved()
        {
            // Detaches the upgrade listeners, then resets the upgrade views and shared state.
            TryRemoveUpgradeStateListener();
            ClearCurrentStatus(upgradeStatusViews);
        }

        public void OnMissionChanged(MissionId newMissionId)
        {
            activeMissionId = newMissionId;
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // The mission entity is looked up in the core context by MissionId so the state
            // listeners can be keyed on its entity id; this expects the mission entity to exist
            // when the survivor goes on the mission.
            var missionEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithMission(newMissionId);
            listener.ReplaceRemainingMissionTimeStateListener(missionEntity.id.value, this);
            listener.ReplaceMissionFinishedStateListener(missionEntity.id.value, this);
            listener.ReplaceActiveMissionStateListener(missionEntity.id.value, this);
            listener.ReplaceFinishMissionCommandGroupEventListener(this);
        }

        public void OnMissionRemoved()
        {
            // Detaches the mission listeners, then resets the mission views and shared state.
            TryRemoveMissionStateListener();
            ClearCurrentStatus(missionStatusViews);
        }

        public void SurvivorIsGatheringChanged(CoreEntityId newBuildingId)
        {
            // Gathering reuses buildingEntityId, so finish gather commands are matched by building
            // entity id.
            buildingEntityId = newBuildingId;
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            listener.ReplaceRemainingGatherResourceTimeStateListener(newBuildingId, this);
            listener.ReplaceGatherResourceFinishedStateListener(newBuildingId, this);
            listener.ReplaceBeingGatheredStateListener(newBuildingId, this);
            listener.ReplaceFinishGatherResourceCommandGroupEventListener(this);
        }

        public void SurvivorIsGatheringRemoved()
        {
            // Detaches the gathering listeners, then resets the gathering views and shared state.
            TryRemoveGatherResourceStateListener();
            ClearCurrentStatus(gatherStatusViews);
        }

        public void ConstructionChanged(BuildingId newBuildingId, TemplateId newBuildingTemplateId,
            BuildingClass newBuildingClass, GameTime newBuildStartTime, GameTime newBuildEndTime)
        {
            // Only the start and end times are used; the other building details are ignored here.
            SetCurrentDuration(newBuildEndTime, newBuildStartTime);
        }

        /// <summary>
        /// Nothing to undo here; the duration is reset by ClearCurrentStatus when the survivor
        /// stops the activity.
        /// </summary>
        public void ConstructionRemoved() { }

        public void UpgradeChanged(GameTime newStartUpgrade, GameTime newEndUpgrade, string newUpgradeResource)
        {
            // Note the argument order: the upgrade callback gives start before end, and the end is
            // passed first.
            SetCurrentDuration(newEndUpgrade, newStartUpgrade);
        }

        public void UpgradeRemoved() { }

        public void ActiveMissionChanged(GameTime newStartTime, GameTime newEndTime, float newSuccessChance)
        {
            // The success chance is not shown by this panel; only the times feed the duration.
            SetCurrentDuration(newEndTime, newStartTime);
        }

        public void ActiveMissionRemoved() { }

        public void BeingGatheredChanged(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
        {
            // The gather income is ignored; only the times feed the duration.
            SetCurrentDuration(newEndTime, newStartTime);
        }

        public void BeingGatheredRemoved() { }

        public void IsConstructionFinishedChanged(bool newValue)
        {
            // Each finished flag goes to the views of its own activity.
            SetCurrentStatusFinished(constructionStatusViews, newValue);
        }

        public void IsUpgradeFinishedChanged(bool newValue)
        {
            SetCurrentStatusFinished(upgradeStatusViews, newValue);
        }

        public void IsMissionFinishedChanged(bool newValue)
        {
            SetCurrentStatusFinished(missionStatusViews, newValue);
        }

        public void IsGatherResourceFinishedChanged(bool newValue)
        {
            SetCurrentStatusFinished(gatherStatusViews, newValue);
        }

        public void RemainingConstructionTimeChanged(GameTime newValue)
        {
            // Each remaining-time update refreshes both the time and the derived progress of its
            // own activity.
            SetCurrentStatusTimeAndProgress(constructionStatusViews, newValue);
        }

        public void RemainingConstructionTimeRemoved() { }

        public void RemainingUpgradeTimeChanged(GameTime newValue)
        {
            SetCurrentStatusTimeAndProgress(upgradeStatusViews, newValue);
        }

        public void RemainingUpgradeTimeRemoved() { }

        public void RemainingMissionTimeChanged(GameTime newValue)
        {
            SetCurrentStatusTimeAndProgress(missionStatusViews, newValue);
        }

        public void RemainingMissionTimeRemoved() { }

        public void RemainingGatherResourceTimeChanged(GameTime newValue)
        {
            SetCurrentStatusTimeAndProgress(gatherStatusViews, newValue);
        }

        public void RemainingGatherResourceTimeRemoved() { }
        
        public void FinishGatherResourceCommandAdded(CommandEntityId entityId,
            FinishGatherResourceCommandComponent component)
        {
            // The command's entity id is matched against the tracked building, not against the
            // command entity.
            TrySetFinishedClicked(component.entityId);
        }

        /// <summary>
        /// Removal of a finish command leaves the clicked flag as it is; ClearCurrentStatus resets
        /// it.
        /// </summary>
        public void FinishGatherResourceCommandRemoved(CommandEntityId entityId,
            FinishGatherResourceCommandComponent component)
        { }

        public void FinishBuildingUpgradeCommandAdded(CommandEntityId entityId,
            FinishBuildingUpgradeCommandComponent component)
        {
            TrySetFinishedClicked(component.entityId);
        }

        public void FinishBuildingUpgradeCommandRemoved(CommandEntityId entityId,
            FinishBuildingUpgradeCommandComponent component)
        { }

        public void FinishConstructionCommandAdded(CommandEntityId entityId, FinishConstructionCommandComponent component)
        {
            TrySetFinishedClicked(component.entityId);
        }

        public void FinishConstructionCommandRemoved(CommandEntityId entityId,
            FinishConstructionCommandComponent component) { }

        public void FinishMissionCommandAdded(CommandEntityId entityId, FinishMissionCommandComponent component)
        {
            // Missions are matched by MissionId rather than by entity id.
            TrySetFinishedClicked(component.missionId);
        }

        public void FinishMissionCommandRemoved(CommandEntityId entityId, FinishMissionCommandComponent component) { }

        void IFinishMissionResponseCommandGroupEventListener.FinishMissionResponseCommandAdded(CommandEntityId entityId, FinishMissionResponseCommandComponent component)
        {
            // Reacts only to the response for the mission this panel shows; the listener is
            // removed before the flag is set, so later responses are not handled again.
            if (component.value.missionId == activeMissionId)
            {
                var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
                if (listenerEntity != null)
                {
                    listenerEntity.RemoveFinishMissionResponseCommandGroupEventListener();
                }
                responseReceivedViews.Value = true;
            }
        }

        void IFinishMissionResponseCommandGroupEventListener.FinishMissionResponseCommandRemoved(CommandEntityId entityId, FinishMissionResponseCommandComponent component) { }
    }
}
