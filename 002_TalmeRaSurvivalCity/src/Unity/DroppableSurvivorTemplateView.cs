/*
 * A slot that displays a survivor template. When its value changes, it follows the UI entity to
 * its meta entity and shows the template id, the rarity and a has-survivor flag, then notifies an
 * optional PlayMaker FSM. A click places the currently selected drag-droppable info into the slot,
 * unless that template's survivor is locked. A drop from a DragDroppableObjectViewBase<MetaEntity>
 * queues a DropOnElementAction. Dragging out spawns the dragged prefab the same way the draggable
 * element does.
 */
using System;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BitBenderGames;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity
{
	public class DroppableSurvivorTemplateView : DroppableElementViewBase
	{
		public StringViews SurvivorTemplateViews;
		public StringViews RarityViews;
		public BoolViews HasSurvivorViews;
		public string PlayerMakerOnChangeEventName;
		public PlayMakerFSM PlayerMakerFSM;

		protected override void SetUp(UIEntityId identifier, UIEntity listener)
		{
			// Only the three views are reset here; the identifier and the listener are not used.
			this.SurvivorTemplateViews.Clear();
			this.RarityViews.Clear();
			this.HasSurvivorViews.Clear();
		}

		protected override void OnValueUpdated()
		{
			// An empty or stale value resolves to null, which takes the branch that clears the
			// views.
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(ValueEntityId);

			if (uiEntity != null)
			{
				// The template id and rarity come from the meta entity that the UI entity's
				// drag-droppable meta info points to.
				var metaEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(uiEntity.dragDroppableMetaInfo.metaEntityId);
				this.SurvivorTemplateViews.Value = metaEntity.survivorBalanceValues.survivorTemplateId.value;
				this.RarityViews.Value = metaEntity.survivorBalanceValues.value.meta.rarity.ToString();
				this.HasSurvivorViews.Value = true;
			}
			else
			{
				this.SurvivorTemplateViews.Value = String.Empty;
				this.RarityViews.Value = String.Empty;
				this.HasSurvivorViews.Value = false;
			}

			// The FSM is optional. When present, it receives the event after every value change,
			// including clears.
			if (PlayerMakerFSM != null)
			{
				PlayerMakerFSM.SendEvent(this.PlayerMakerOnChangeEventName);
			}
		}

		public override void OnEventBeginDrag(BaseEventData eventData)
		{
			// A new dragged object is created and placed on the overlay canvas. It is initialized
			// only if the slot's UI entity still exists.
			var draggedObject = GameObject.Instantiate(DraggedPrefab);
			draggedObject.transform.SetParent(OverlayUICanvas.Instance.transform, false);

			var dragDroppableObjectView = draggedObject.GetComponent<DragDroppableObjectViewBase<MetaEntity>>();

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(ValueEntityId);
			if (uiEntity != null)
			{
				dragDroppableObjectView.Initialize(ValueEntityId);
			}

			// Camera touch input is turned off, and pointerDrag is then redirected so the drop
			// target later receives the dragged object.
			var cameraController = Camera.main.GetComponent<BitBenderGames.TouchInputController>();
			cameraController.enabled = false;

			(eventData as PointerEventData).pointerDrag = draggedObject;
		}

		public override void OnEventClick(BaseEventData eventData)
		{
			var selectedEntity = UnityContexts.SharedInstance.UI.dragDroppableInfoSelectedEntity;
			// Only a selected entity that is also drag-droppable info counts. Example: with
			// nothing selected, newId is Empty and DropByClickAction(Empty, RawValue) is still
			// queued.
			var newId = selectedEntity != null && selectedEntity.isDragDroppableInfo ? selectedEntity.id.value : UIEntityId.Empty;

			if (newId != UIEntityId.Empty && selectedEntity.hasDragDroppableMetaInfo)
			{
				var metaEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(selectedEntity.dragDroppableMetaInfo.metaEntityId);
				var survivorTemplateInstance = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivorTemplate(metaEntity.survivorBalanceValues.survivorTemplateId);
				// When the selected template's survivor is locked, the click is ignored and no
				// action is queued.
				if (survivorTemplateInstance != null && survivorTemplateInstance.isSurvivorLocked)
				{
					return;
				}
			}

			// The action pairs the selected id with this view's RawValue.
			UnityContexts.SharedInstance.Action.CreateEntity().AddDropByClickAction(newId, this.RawValue);
		}

		public override void OnEventDrop(BaseEventData eventData)
		{
			var pointerEventData = eventData as PointerEventData;
			if (pointerEventData != null)
			{
				// pointerDrag is the object assigned at begin drag. Only objects carrying
				// DragDroppableObjectViewBase<MetaEntity> lead to an action.
				var gameObject = pointerEventData.pointerDrag;
				var survivorReferenceView = gameObject.GetComponent<DragDroppableObjectViewBase<MetaEntity>>();
				if (survivorReferenceView != null)
				{
					UnityContexts.SharedInstance.Action.CreateEntity().AddDropOnElementAction(survivorReferenceView.DraggedEntityId, this.RawValue);
				}
			}
		}

		/// <summary>
		/// Nothing to release; views are reset through SetUp and OnValueUpdated.
		/// </summary>
		protected override void CleanUp() {}
	}
}
