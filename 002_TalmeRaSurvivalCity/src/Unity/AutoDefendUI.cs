/*
 * Keeps a toggle in sync with the unique auto-defend state. Its views are cleared before the
 * listener is registered, and the callback posts an auto-defend action entity.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AutoDefendUI : UIListenerBaseBehaviour, IAutoDefendUniqueStateListener
    {
        public BoolViews AutoDefendEnabeldViews;

        protected override void BeforeInitialize()
        {
            AutoDefendEnabeldViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.ReplaceAutoDefendUniqueStateListener(this);
        }

        public void IsAutoDefendChanged(bool newValue)
        {
            AutoDefendEnabeldViews.Value = newValue;
        }

        #region Callbacks
        /// <summary>
        /// Only a flag is posted, so what the toggle does is decided by whatever handles the
        /// action.
        /// </summary>
        public void ToggleAutoDefend()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isAutoDefendAction = true;
        }
        #endregion
    }
}
