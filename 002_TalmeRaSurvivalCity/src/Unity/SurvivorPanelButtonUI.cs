/*
 * Fires view triggers when level-up survivor commands and their responses are added.
 * SetupForSurvivor makes sure this view owns one UI listener entity, reusing it while its id still
 * resolves, and registers both command group listeners on it. CleanUp destroys that entity and
 * resets the id, so the next setup creates a new one.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorPanelButtonUI :
        MonoBehaviour,
        ILevelUpSurvivorCommandGroupEventListener,
        ILevelUpSurvivorResponseCommandGroupEventListener
    {
        /// <summary>
        /// Id of the UI entity this view owns as a listener carrier; Empty before the first setup
        /// and after CleanUp.
        /// </summary>
        private UIEntityId listenerEntityId;

        public TriggerViews upgradeSurvivorButtonClickedViews;
        public TriggerViews upgradeSurvivorResponseReceivedViews;
        
        public void SetupForSurvivor(CoreEntityId survivorEntityId)
        {
            // Calling setup again reuses the existing entity, and the Replace calls keep a single
            // registration per listener type.
            global::UIEntity uiListener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (uiListener == null)
            {
                uiListener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = uiListener.id.value;
            }
            
            uiListener.ReplaceLevelUpSurvivorCommandGroupEventListener(this);
            uiListener.ReplaceLevelUpSurvivorResponseCommandGroupEventListener(this);
        }
        
        public void CleanUp()
        {
            global::UIEntity uiListener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (uiListener != null)
            {
                // The id is reset only when an entity was found and destroyed; if none matches,
                // nothing changes.
                uiListener.Destroy();
                listenerEntityId = UIEntityId.Empty;
            }
        }

        public void LevelUpSurvivorCommandAdded(CommandEntityId entityId, LevelUpSurvivorCommandComponent component)
        {
            // Fires on any level-up command added to the command group; the command's contents are
            // not checked.
            upgradeSurvivorButtonClickedViews.Trigger();
        }

        public void LevelUpSurvivorCommandRemoved(CommandEntityId entityId, LevelUpSurvivorCommandComponent component)
        {
            // Not used in this implementation
        }

        public void LevelUpSurvivorResponseCommandAdded(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component)
        {
            // Fires when any level-up response arrives, pairing with the trigger above to mark the
            // end of the request.
            upgradeSurvivorResponseReceivedViews.Trigger();
        }

        public void LevelUpSurvivorResponseCommandRemoved(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component)
        {
            // Not used in this implementation
        }
    }
}
