/*
 * Lets a survivor shown in the UI be picked up and dragged, or its spot selected. SetUpForSurvivor
 * records the core survivor entity and registers this component on a UI listener entity for that
 * survivor's state and for being-dragged info events; the state callbacks keep survivorId current.
 * OnBeginDrag checks CanMove, turns off auto defend, creates a being-dragged info entity, and
 * spawns a DraggedSurvivorUI on the overlay canvas that takes over the pointer drag. The group
 * events switch beingDraggedViews on and off only for the info entity this controller created.
 * CleanUp destroys the listener entity and forgets the ids.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
public class DraggableSurvivorController : MonoBehaviour, UI.ISurvivorStateListener, UI.ISurvivorBeingDraggedInfoGroupEventListener
	{
		public GameObject DraggedSurvivorPrefab;
		public BoolView[] beingDraggedViews;

		SVShared.UIEntityId listenerEntityId;
		/// <summary>
		/// Id of the being-dragged info entity created by the last drag; used to filter group
		/// events.
		/// </summary>
		SVShared.UIEntityId draggedInfoEntityId;

		public SVShared.CoreEntityId survivorEntityId;
		SVShared.SurvivorId survivorId;

		public bool IsStationed
		{
			get
			{
				// False when no core entity has that id.
				return UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntityId)?.hasStationedInSurvivorSpot ?? false;
			}
		}

		public bool CanBeMovedTo
		{
			get
			{
				// Delegates to a DroppableSpotController on the same GameObject; false when there
				// is none.
				var droppableSpot = GetComponent<DroppableSpotController>();
				return droppableSpot != null && droppableSpot.CanBeMovedTo;
			}
		}

		public bool CanMove
		{
			get
			{
				// An empty survivor id or a stranger village blocks moving outright.
				if (survivorEntityId == SVShared.CoreEntityId.Empty || UnityContexts.SharedInstance.Contexts.core.villageEntity.isStrangerVillage)
				{
					return false;
				}

				var entity =  UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntityId);
				// The && binds tighter than ||, so the details window blocks moving on its own,
				// while a survivor on a mission is blocked only during preparation. A missing
				// entity is left to the null check below.
				if ((UnityContexts.SharedInstance.UI.isNightPreparationUI || UnityContexts.SharedInstance.UI.isDayPreparationUI) && (entity != null && entity.hasOnMission) || UnityContexts.SharedInstance.UI.isSurvivorsDetailsWindow)
				{
				    return false;
				}
				// Example: with StartMissionInfo present, a living survivor without a move delay
				// whose status is not Available still cannot move; without StartMissionInfo any
				// status passes.
				bool survivorCanBeMoved = entity != null && !entity.hasMoveDelay && !entity.isDead;
				return UnityContexts.SharedInstance.UI.hasStartMissionInfo
					? survivorCanBeMoved && entity.hasSurvivorStatus && entity.survivorStatus.value == SurvivorStatusType.Available
					: survivorCanBeMoved;
			}
		}

		public void SetUpForSurvivor(SVShared.CoreEntityId survivorEntityId)
		{
			var listenerEntity = GetOrCreateListenerEntity();
			SetUpSurvivorListener(survivorEntityId, listenerEntity);

			foreach (var beingDraggedView in beingDraggedViews)
			{
				// The views start false on setup; afterwards only the group events change them.
				beingDraggedView.RawValue = false;
			}
		}

		public void CleanUp()
		{
			// Survivor ids are reset only when the listener entity still existed, but the
			// dragged-info id is always reset.
			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if (listenerEntity != null)
			{
				listenerEntity.Destroy();

				listenerEntityId = SVShared.UIEntityId.Empty;
				survivorEntityId = SVShared.CoreEntityId.Empty;
				survivorId = SVShared.SurvivorId.Empty;
			}

			draggedInfoEntityId = SVShared.UIEntityId.Empty;
		}

		public void OnBeginDrag(BaseEventData eventData)
		{
			var pointerEventData = eventData as PointerEventData;
			if (CanMove)
			{
				UnityContexts.SharedInstance.Contexts.core.isAutoDefend = false;
				// DraggedSurvivorUI.SurvivorChanged looks this entity up by survivor id to read
				// the touch id, so it is created before the dragged UI is set up.
				CreateUIEntitiesForDrag(pointerEventData);

				var draggedSurvivorUI = CreateDraggedSurvivorUI();
				Camera.main.GetComponent<BitBenderGames.TouchInputController>().enabled = false;
				(eventData as PointerEventData).pointerDrag = draggedSurvivorUI;

				// A stationed survivor's spot gets a deselect command as it is picked up.
				if (IsStationed)
				{
					DeselectSpotForSurvivor(survivorId);
				}
			}
		}

		public void Select()
		{
			if (!CanMove)
			{
				return;
			}

			// Select issues the command for the spot the survivor is stationed in, not for the
			// survivor entity.
			var survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntityId);
			var spotEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
			var command = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
			command.AddSelectCommand(spotEntity.id.value);
		}

		void CreateUIEntitiesForDrag(PointerEventData eventData)
		{
			var survivorSpotEntity = UnityContexts.SharedInstance.UI.GetEntityWithSurvivorInPanelSpot(survivorId);
			var survivorBeingDraggedEntity = UnityContexts.SharedInstance.UI.CreateEntity();
			draggedInfoEntityId = survivorBeingDraggedEntity.id.value;
			// The pointer id is stored as the touch id that DraggedSurvivorUI follows.
			survivorBeingDraggedEntity.AddSurvivorBeingDraggedInfo(survivorId, eventData.pointerId);
			// The dragged-from-panel info is added only when the survivor sits in a panel spot.
			if (survivorSpotEntity != null && survivorSpotEntity.hasSurvivorPanelSpot)
			{
				survivorBeingDraggedEntity.AddSurvivorDraggedFromPanelInfo(survivorSpotEntity.survivorPanelSpot.value);
			}
		}

		UIEntity GetOrCreateListenerEntity()
		{
			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if (listenerEntity == null)
			{
				listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				listenerEntityId = listenerEntity.id.value;
			}

			return listenerEntity;
		}

		void SetUpSurvivorListener(SVShared.CoreEntityId survivorEntityId, UIEntity listenerEntity)
		{
			this.survivorEntityId = survivorEntityId;
			// Replace swaps the watched survivor on repeated setup instead of adding a second
			// listener.
			listenerEntity.ReplaceSurvivorStateListener(survivorEntityId, this);
			listenerEntity.ReplaceSurvivorBeingDraggedInfoGroupEventListener(this);
		}

		void DeselectSpotForSurvivor(SVShared.SurvivorId survivorId)
		{
			var survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(survivorId);
			if (survivorEntity != null && survivorEntity.hasStationedInSurvivorSpot)
			{
				var spotEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntity.stationedInSurvivorSpot.spotId);
				var deselectCommandEntity = UnityContexts.SharedInstance.Contexts.command.CreateEntity();
				deselectCommandEntity.AddDeselectCommand(spotEntity.id.value);
			}
		}

		GameObject CreateDraggedSurvivorUI()
		{
			var draggedSurvivorObject = Instantiate(DraggedSurvivorPrefab);
			// Passing false keeps the prefab's local transform values under the overlay canvas.
			draggedSurvivorObject.transform.SetParent(OverlayUICanvas.Instance.transform, false);

			var draggedSurvivor = draggedSurvivorObject.GetComponent<DraggedSurvivorUI>();
			var survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivor(survivorId);
			if (survivorEntity != null)
			{
				// This GameObject is passed as the origin spot, so DraggedSurvivorUI can mark it
				// through its DroppableSpotController.
				draggedSurvivor.SetUp(survivorEntity.id.value, this.gameObject);
			}

			return draggedSurvivorObject;
		}

		/* ISurvivorStateListener */
		void UI.ISurvivorStateListener.SurvivorChanged(SVShared.SurvivorId survivorId)
		{
			this.survivorId = survivorId;
		}

		void UI.ISurvivorStateListener.SurvivorRemoved()
		{
			survivorId = SVShared.SurvivorId.Empty;
		}

		/* ISurvivorBeingDraggedInfoGroupEventListener */
		void UI.ISurvivorBeingDraggedInfoGroupEventListener.SurvivorBeingDraggedInfoAdded(SVShared.UIEntityId entityId, UI.SurvivorBeingDraggedInfoComponent component)
		{
			// The group listener hears every info entity, so only the one from this controller's
			// drag is handled.
			if (entityId != draggedInfoEntityId)
				return;

			foreach (var beingDraggedView in beingDraggedViews)
			{
				beingDraggedView.RawValue = true;
			}
		}

		void UI.ISurvivorBeingDraggedInfoGroupEventListener.SurvivorBeingDraggedInfoRemoved(SVShared.UIEntityId entityId, UI.SurvivorBeingDraggedInfoComponent component)
		{
			if (entityId != draggedInfoEntityId)
				return;

			foreach (var beingDraggedView in beingDraggedViews)
			{
				beingDraggedView.RawValue = false;
			}

			// The id is forgotten once its drag info is removed.
			draggedInfoEntityId = SVShared.UIEntityId.Empty;
		}
	}
}
