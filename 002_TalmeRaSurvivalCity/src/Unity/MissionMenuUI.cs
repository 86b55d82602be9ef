/*
 * Keeps one MissionMenuItemUI for each core entity with a Mission component; every row is loaded
 * from the same asset path and parented under MissionMenuItemParent. Besides forwarding mission
 * add and remove events to the base class, it clears the finish-mission info from the UI context
 * when the menu is closed or a remove-completed-mission command appears. It also closes itself
 * when the wait-for-survivor-unlock-screen-close flag turns false while the menu's game object is
 * active.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MissionMenuUI : CoreEntityGroupStateView<MissionMenuItemUI>, IMissionEventListener, IRemoveCompletedMissionCommandGroupEventListener, IWaitForSurvivorUnlockScreenCloseActionUniqueStateListener
    {
        public Transform MissionMenuItemParent;
        public TriggerViews CloseMenuViews;

        protected override Transform UseAsParent
        {
            get
            {
                return MissionMenuItemParent;
            }
        }

        public void OnCloseClick()
        {
            UIContext uiContext = UnityContexts.SharedInstance.UI;
            // Guarded by hasFinishMissionInfo because Entitas component removal expects the
            // component to be present.
            if(uiContext.hasFinishMissionInfo)
            {
                uiContext.RemoveFinishMissionInfo();
            }
        }

        protected override AssetPath GetAssetPath (CoreEntityId entity)
        {
            // Every mission row uses the same prefab path, whatever its entity.
            return AssetPath.FromPath("PoolResources/Menu/MissionMenuItemUI");
        }

        protected override void InitializeListener (UIEntity listener)
        {
            // reset Close automation
            CloseMenuViews.Clear();
                
            // Three registrations: the mission group event, the command group event and the unique
            // wait-flag state.
            listener.AddMissionEventListener(this);
            listener.AddRemoveCompletedMissionCommandGroupEventListener(this);
            listener.AddWaitForSurvivorUnlockScreenCloseActionUniqueStateListener(this);
        }

        protected override IMatcher<CoreEntity> GetMatcher ()
        {
            return CoreMatcher.Mission;
        }

        void IMissionEventListener.MissionAddedOrRemoved (ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }

        public void RemoveCompletedMissionCommandAdded (CommandEntityId entityId, RemoveCompletedMissionCommandComponent component)
        {
            // Does the same clearing as OnCloseClick when a completed mission is being removed.
            if(UnityContexts.SharedInstance.UI.hasFinishMissionInfo)
            {
                UnityContexts.SharedInstance.UI.RemoveFinishMissionInfo();
            }
        }

        public void RemoveCompletedMissionCommandRemoved (CommandEntityId entityId, RemoveCompletedMissionCommandComponent component)
        {
            // Nothing to do here
        }

        /// <summary>
        /// Only a change to false acts, and only while the menu object is active. The finish info
        /// is cleared before the close trigger fires. A change from true to false while the menu is
        /// hidden does nothing.
        /// </summary>
        public void IsWaitForSurvivorUnlockScreenCloseActionChanged (bool newValue)
        {
            if(!newValue && this.gameObject.activeSelf)
            {
                this.OnCloseClick();
                this.CloseMenuViews.Trigger();
            }
        }
    }
}
