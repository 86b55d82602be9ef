/*
 * Maps an animation completion between 0 and 1 onto a fractional progress between a start and an
 * end value. The integer part is a level and the fraction is the progress within it.
 * SetupAnimation must run first. Each SetAnimationCompletion call then reports the level and
 * remainder, and raises OnLevelUp when a new highest level is reached.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class LevelProgressAnimation
    {

        public Action<int, float> OnLevelProgress;
        public Action<int> OnLevelUp;

        private int maxSetLootLevel;

        private float startProgress;
        private float endProgress;

        public void SetupAnimation(float startProgress, float endProgress)
        {
            this.startProgress = startProgress;
            this.endProgress = endProgress;
            // The starting level counts as already reached, so no level-up fires for it.
            maxSetLootLevel = (int)startProgress;
        }

        public void SetAnimationCompletion(float completion)
        {
            // Mathf.Lerp clamps completion to 0..1. With start 2.4, end 4.1 and completion 0.5
            // this gives 3.25: level 3, remainder 0.25, and since 3 > 2, OnLevelUp(3) fires.
            var totalProgress = GetTotalProgressAtCompletion(completion);
            var level = (int)totalProgress;
            var progressRemainder = totalProgress - (float)Math.Truncate(totalProgress);

            if (OnLevelProgress != null)
            {
                OnLevelProgress(level, progressRemainder);
            }


            CheckForLevelUp(level);
        }

        private float GetTotalProgressAtCompletion(float completion)
        {
            return Mathf.Lerp(startProgress, endProgress, completion);
        }

        private void CheckForLevelUp(int level)
        {
            // Only a new maximum fires, and at most once per call. Jumping from 2 to 5 in one call
            // reports only 5, and moving back down fires nothing.
            if (level > maxSetLootLevel)
            {
                maxSetLootLevel = level;

                if (OnLevelUp != null )
                {
                    OnLevelUp(level);
                }
            }
        }
    }
}
