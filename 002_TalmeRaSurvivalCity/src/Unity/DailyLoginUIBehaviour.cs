/*
 * Shows whether a daily-login reward is waiting, and turns the open and close buttons into flagged
 * action entities. The reward flag view is cleared before initialization and then follows the
 * unique outstanding-reward state.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DailyLoginUIBehaviour : UIListenerBaseBehaviour, IOutstandingDailyLoginRewardUniqueStateListener
    {
        [View(UIBindingNames.IsOutstandingDailyLoginReward)]
        public BoolViews isOutstandingRewardViews;

        /// <summary>
        /// Only creates the action entity; the window itself is not touched here.
        /// </summary>
        public void OpenDailyLoginRewards()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isOpenDailyLoginWindowAction = true;
        }

        public void CloseDailyLoginRewards()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCloseDailyLoginWindowAction = true;
        }

        protected override void BeforeInitialize()
        {
            isOutstandingRewardViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddOutstandingDailyLoginRewardUniqueStateListener(this);
        }

        void IOutstandingDailyLoginRewardUniqueStateListener.IsOutstandingDailyLoginRewardChanged(bool newValue)
        {
            isOutstandingRewardViews.Value = newValue;
        }
    }
}
