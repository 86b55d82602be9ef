/*
 * Shows the growth state of a harvestable building. Growing, grown and growing-finished callbacks
 * update boolean flags and views, and UpdateTimerViews derives from those flags whether the
 * countdown timer is shown. While the timer is active, each game-time tick computes the remaining
 * fraction and remaining time from the stored start and end times. Once the building is grown the
 * collect button appears, and OnClick queues a harvest action. CleanUp resets the flags and clears
 * all views for reuse.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class HarvestableUI : BuildingUIBase, IGameTimeUniqueStateListener, IGrownStateStateListener, IGrowingStateStateListener, IGrowingFinishedStateListener
    {
        public BoolViews growingStateViews;
        public BoolViews grownStateViews;
        public FloatViews timerPercentageViews;
        public BoolViews timerObjectViews;
        public BoolViews collectButtonViews;
        public GameTimeViews remainingTimeViews;

        /// <summary>
        /// Set by GrowingStateChanged and read only while isTimerActive is true.
        /// </summary>
        GameTime endTime;
        GameTime startTime;

        private bool isTimerActive;
        private bool isGrowingFinished;
        private bool isGrown;
        private bool isGrowing;

        public override void InitializeBuildingListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.ReplaceGrowingStateStateListener(identifier, this);
            listener.ReplaceGrownStateStateListener(identifier, this);
            listener.ReplaceGrowingFinishedStateListener(identifier, this);
            listener.ReplaceGameTimeUniqueStateListener(this);
        }

        public void GrowingStateChanged(GameTime newStartTime, GameTime newEndTime)
        {
            startTime = newStartTime;
            endTime = newEndTime;

            growingStateViews.Value = true;
            isGrowing = true;
            UpdateTimerViews();
        }

        public void GrowingStateRemoved()
        {
            growingStateViews.Value = false;
            isGrowing = false;
            UpdateTimerViews();
        }

        public void IsGrownStateChanged(bool newValue)
        {
            isGrown = newValue;
            grownStateViews.Value = newValue;
            UpdateTimerViews();
            UpdateCollectButtonViews();
        }

        public void GameTimeChanged(GameTime newValue)
        {   
            if(!isTimerActive)
            {
                return;
            }

            // The fraction of growth still to go. With start 0, end 100 and now 25 it is 1 -
            // 25/100 = 0.75, and the remaining time is 75.
            timerPercentageViews.Value = 1f - (newValue - startTime) / (endTime - startTime);
            remainingTimeViews.Value = endTime - newValue;
        }

        public void GameTimeRemoved()
        {
        }

        private void UpdateTimerViews()
        {
            // The timer shows only while growing and neither grown nor finished. Every flag change
            // passes through here, so game-time ticks stop updating the views as soon as any of
            // these flips.
            var newTimerObjectState = isGrowing && !isGrown && !isGrowingFinished;
            isTimerActive = newTimerObjectState;
            timerObjectViews.Value = newTimerObjectState;
        }

        private void UpdateCollectButtonViews()
        {
            var newCollectButtonState = isGrown;
            collectButtonViews.Value = newCollectButtonState;
        }

        public override bool IsUiShown()
        {
            // The UI is shown only while the inherited hasDay is false.
            return !this.hasDay;
        }

        public void OnClick()
        {
            var entity = UnityContexts.SharedInstance.Action.CreateEntity();
            // Queues the harvest by creating an entity in the action context, passing the
            // inherited RawValue unchanged.
            entity.AddHarvestBuildingAction(RawValue);
        }

        public void IsGrowingFinishedChanged(bool newValue)
        {
            isGrowingFinished = newValue;
            UpdateTimerViews();
        }

        protected override void CleanUp()
        {
            isGrowing = false;
            isGrown = false;
            isGrowingFinished = false;

            growingStateViews.Clear();
            grownStateViews.Clear();
            timerPercentageViews.Clear();
            timerObjectViews.Clear();
            collectButtonViews.Clear();
            remainingTimeViews.Clear();
        }
    }
}
