/*
 * Decides whether the bad-connection views show by combining the backend connection flag with the
 * night and win-or-loss states. Each listener callback updates one stored flag, then recomputes
 * the result in UpdateConnectedVisible.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConnectionUI : UIListenerBaseBehaviour, IWithBackendConnectedUniqueStateListener, INightUniqueStateListener, IWinUniqueStateListener, IMainBuildingDestroyedGroupEventListener
    {
        public BoolViews badConnectionViews;

        private bool isNight;
        /// <summary>
        /// Written by both the win flag and the main-building-destroyed events, and whichever
        /// arrives last decides the value.
        /// </summary>
        private bool isWinOrLossState;
        private bool isConnected;

        protected override void BeforeInitialize()
        {
            isNight = false;
            isWinOrLossState = false;
            isConnected = false;
            badConnectionViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddWithBackendConnectedUniqueStateListener(this);
            listener.AddNightUniqueStateListener(this);
            listener.AddWinUniqueStateListener(this);
            listener.AddMainBuildingDestroyedGroupEventListener(this);
        }
        
        void IWithBackendConnectedUniqueStateListener.IsWithBackendConnectedChanged(bool newValue)
        {
            isConnected = newValue;
            UpdateConnectedVisible();
        }
        
        void INightUniqueStateListener.NightChanged(NightId newId)
        {
            // Any night id counts, since only the presence of a night matters.
            isNight = true;
            UpdateConnectedVisible();
        }

        void INightUniqueStateListener.NightRemoved()
        {
            isNight = false;
            UpdateConnectedVisible();
        }

        void IWinUniqueStateListener.IsWinChanged(bool newValue)
        {
            isWinOrLossState = newValue;
            UpdateConnectedVisible();
        }

        void IMainBuildingDestroyedGroupEventListener.MainBuildingDestroyedAdded(CoreEntityId entityId)
        {
            isWinOrLossState = true;
            UpdateConnectedVisible();
        }

        void IMainBuildingDestroyedGroupEventListener.MainBuildingDestroyedRemoved(CoreEntityId entityId)
        {
            isWinOrLossState = false;
            UpdateConnectedVisible();
        }

        private void UpdateConnectedVisible()
        {
            // The views show only while disconnected, and at night only once the game is won or
            // lost. For example, a disconnect at night shows nothing until the main building is
            // destroyed, and then the views turn on.
            badConnectionViews.Value = !isConnected && (!isNight || isWinOrLossState);
        }
    }
}
