/*
 * Controls one survivor spot on the map as a drop target and as a source of select, deselect and
 * swap commands. It holds the spot's core entity id and a UI entity whose listener keeps the
 * spot's SurvivorSpotId current. Occupancy checks query the core context on every read. Every user
 * action creates command entities rather than changing core state directly. SetUpForSpot must run
 * before the spot id is filled in, and CleanUp destroys the listener entity and resets all three
 * ids.
 */
using System.Numerics;
using BitBenderGames;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;
using Random = System.Random;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DroppableSpotController : MonoBehaviour, ISurvivorSpotStateListener
    {
        /// <summary>
        /// Core entity of the spot this controller stands for. It is used for entity lookups and
        /// for select and deselect commands.
        /// </summary>
        public CoreEntityId spotEntityId;
        public BoolViews isOriginDropSpotViews;
        /// <summary>
        /// UI entity that carries this controller's spot-state listener. It is reused across
        /// SetUpForSpot calls while it still exists.
        /// </summary>
        UIEntityId listenerEntityId;
        /// <summary>
        /// Spot id copied from the listener callback. It is used when comparing spots and in swap
        /// commands.
        /// </summary>
        SurvivorSpotId spotId;

        public bool IsSelected
        {
            get
            {
                var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotEntityId);
                return coreEntity != null && coreEntity.isSelected;
            }
        }

        public bool CanBeMovedTo
        {
            // True for an empty spot, or for an occupied spot whose survivor has no move delay and
            // is not dead.
            get { return !HasStationedSurvivor || HasMovableSurvivor; }
        }

        bool HasStationedSurvivor
        {
            get
            {
                var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotEntityId);
                if (coreEntity == null || !coreEntity.hasSurvivorSpot)
                    return false;

                // A spot counts as occupied when some core entity is stationed in it, looked up by
                // the spot's core entity id.
                return UnityContexts.SharedInstance.Contexts.core.GetEntityWithStationedInSurvivorSpot(coreEntity.id.value) != null;
            }
        }

        bool HasMovableSurvivor
        {
            get
            {
                var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotEntityId);
                if (coreEntity == null || !coreEntity.hasSurvivorSpot)
                    return false;

                var survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithStationedInSurvivorSpot(coreEntity.id.value);
                // A stationed survivor with a move delay, or a dead one, makes the spot refuse
                // moves.
                return survivorEntity != null && !survivorEntity.hasMoveDelay && !survivorEntity.isDead;
            }
        }
        
        bool IsASurvivorSpotSelected
        {
            get
            {
                var coreSurvivorSpot = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.Selected));
                return coreSurvivorSpot.count > 0;
            }
        }

        /// <summary>
        /// Clears the origin-spot views and points the listener at the new spot. Because Replace is
        /// used, a repeated call switches the existing listener instead of adding a second one.
        /// </summary>
        public void SetUpForSpot(CoreEntityId spotEntityId)
        {
            isOriginDropSpotViews.Clear();
            
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

            // A missing UI entity, either on first use or after CleanUp destroyed it, is recreated
            // and its id is stored for later lookups.
            if (uiEntity == null)
            {
                uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = uiEntity.id.value;
            }

            this.spotEntityId = spotEntityId;
            uiEntity.ReplaceSurvivorSpotStateListener(spotEntityId, this);
        }

        public void CleanUp()
        {
            var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            
            if (uiEntity != null)
                uiEntity.Destroy();
            
            // Ids are reset so that IsSelected and the occupancy checks find no entity until the
            // next setup.
            spotEntityId = CoreEntityId.Empty;
            spotId = default(SurvivorSpotId);
            listenerEntityId = UIEntityId.Empty;
        }

        public void OnClick()
        {
        }

        public void DeselectSpotForSurvivor(SurvivorId survivorId)
        {
            // Deselects the spot where the given survivor is stationed, if it is stationed
            // anywhere; otherwise nothing happens.
            var survivor = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(survivorId);

            if (survivor != null && survivor.hasStationedInSurvivorSpot)
            {
                var spotToDeselect = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivor.stationedInSurvivorSpot.spotId);
                var commandEntity = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
                commandEntity.AddDeselectCommand(spotToDeselect.id.value);
            }
        }
        
        /// <summary>
        /// Deselects the survivor's current spot, then selects the building that this controller's
        /// spot belongs to. The two steps are independent, so the building is selected even when
        /// the survivor isn't stationed.
        /// </summary>
        public void DeselectSpotForSurvivorAndSelectBuilding(SurvivorId survivorId)
        {
            var survivor = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(survivorId);

            if (survivor != null && survivor.hasStationedInSurvivorSpot)
            {
                var spotToDeselect = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivor.stationedInSurvivorSpot.spotId);
                var commandEntity = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
                commandEntity.AddDeselectCommand(spotToDeselect.id.value);
            }

            // The building is found through the spot's partOfBuilding id. A spot that is not part
            // of a building only gets the deselect.
            var spot = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotEntityId);
            if (spot != null && spot.hasPartOfBuilding)
            {
                var building = UnityContexts.SharedInstance.Contexts.core.GetEntityWithBuilding(spot.partOfBuilding.buildingId);
                if (building != null)
                {
                    var commandEntity = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
                    commandEntity.AddSelectCommand(building.id.value);
                }
            }
        }

        /// <summary>
        /// Same as the previous method, except that it deselects this spot directly instead of the
        /// one a survivor stands in.
        /// </summary>
        public void DeselectSpotAndSelectBuilding()
        {
            var commandEntity = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
            commandEntity.AddDeselectCommand(spotEntityId);

            var spot = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotEntityId);
            if (spot != null && spot.hasPartOfBuilding)
            {
                var building = UnityContexts.SharedInstance.Contexts.core.GetEntityWithBuilding(spot.partOfBuilding.buildingId);
                
                if (building != null)
                {
                    var commandEntityBuilding = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
                    commandEntityBuilding.AddSelectCommand(building.id.value);
                }
            }
        }

        /// <summary>
        /// Swaps the survivors of the currently selected spot and this spot, and deselects the
        /// selected spot. It does nothing if this controller's entity is gone or is no longer a
        /// spot.
        /// </summary>
        public void SwapWithSelectedSpot()
        {
            var targetSpotEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(spotEntityId);
            if (targetSpotEntity == null || !targetSpotEntity.hasSurvivorSpot)
                return;

            var selectedSpotEntities = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.Selected)).GetEntities();
            // When several spots are selected, the last entity in the group is taken as the source
            // of the swap.
            var currentSpotEntity = selectedSpotEntities[selectedSpotEntities.Length - 1];
            var commandContext = UnityContexts.SharedInstance.Contexts.command;

            // The deselect command is created before the swap command, so both are queued in that
            // order.
            commandContext.CreateEntity().AddDeselectCommand(currentSpotEntity.id.value);
            commandContext.CreateEntity().AddSwapSurvivorsCommand(targetSpotEntity.survivorSpot.spotId, currentSpotEntity.survivorSpot.spotId);
        }
        
        private void DestroySurvivorUI(DraggedSurvivorUI draggedSurvivor)
        {
            Object.Destroy(draggedSurvivor.gameObject);
            Camera.main.GetComponent<TouchInputController>().enabled = true;
        }
        
        /// <summary>
        /// Compares the dragged survivor's current spot with the target's cached spot id. The
        /// survivor is expected to be stationed, since its stationed spot is read without a check.
        /// </summary>
        bool AreDifferentSurvivorSpots(SurvivorId fromSurvivorId, DroppableSpotController to)
        {
            var survivor = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(fromSurvivorId);
            var fromSpotEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivor.stationedInSurvivorSpot.spotId);
            return fromSpotEntity.survivorSpot.spotId != to.spotId;
        }

        void TryTransferSurvivor(SurvivorId fromSurvivorId, DroppableSpotController to)
        {
            var survivor = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(fromSurvivorId);
            var spotEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivor.stationedInSurvivorSpot.spotId);
            var commandEntity = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
            // The destination is this controller's own spot id, not the one on the passed
            // controller. Both are the same when called from TryDropSurvivorUI.
            commandEntity.AddSwapSurvivorsCommand(spotEntity.survivorSpot.spotId, spotId);
        }

        public void TryDropSurvivorUI(SurvivorId draggedSurvivorId)
        {
            // Dropping a survivor back on its own spot does nothing. Otherwise a swap is queued
            // and the survivor's original spot is deselected.
            if (AreDifferentSurvivorSpots(draggedSurvivorId, this))
            {
                TryTransferSurvivor(draggedSurvivorId, this);
                DeselectSpotForSurvivor(draggedSurvivorId);
            }
        }

        public void SurvivorSpotChanged(SurvivorSpotId spotId, float viewDirection, float viewAngle, System.Numerics.Vector2 offset)
        {
            // Only the spot id is kept; view direction, angle and offset are not used here.
            this.spotId = spotId;
        }

        public void SurvivorSpotRemoved()
        {
            spotId = SurvivorSpotId.Empty;
        }
    }
}
