/*
 * Worldmap menu that posts close and go-home actions as flag entities. It keeps its own UI
 * listener entity for the stranger-village and worldmap states. Init creates or reuses that
 * entity, and CleanUp marks it for destruction. When the worldmap state is removed, the menu
 * closes itself.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WorldmapMenu : UIMenu, IStrangerVillageUniqueStateListener, IWorldmapUIUniqueStateListener
    {
        /// <summary>
        /// Remembers the listener entity across Init calls so it can be found again and destroyed
        /// in CleanUp.
        /// </summary>
        private UIEntityId listenerEntityId;

        public BoolViews IsStrangerVillageViews;

        public void OnCloseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCloseWorldmapAction = true;
        }

        public void OnGoHomeClicked()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isGoHomeAction = true;
        }

        void IStrangerVillageUniqueStateListener.IsStrangerVillageChanged(bool newValue)
        {
            IsStrangerVillageViews.Value = newValue;
        }

        protected override void Init()
        {
            var uiListener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Null means no entity exists for the stored id yet, or it is gone, so a new one is
            // created and its id stored.
            if (uiListener == null)
            {
                uiListener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = uiListener.id.value;
            }
            uiListener.ReplaceWorldmapUIUniqueStateListener(this);
            uiListener.ReplaceStrangerVillageUniqueStateListener(this);
        }

        protected override void CleanUp()
        {
            base.CleanUp();
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (entity != null)
            {
                // Marking the entity for destruction also drops both listener components with it.
                entity.isDestroy = true;
            }
        }

        void IWorldmapUIUniqueStateListener.WorldmapUIChanged(MapId newMapId)
        {
        }

        void IWorldmapUIUniqueStateListener.WorldmapUIRemoved()
        {
            // Losing the worldmap state closes the menu. WorldmapUIChanged ignores the new map id.
            CloseMenu();
        }

    }
}
