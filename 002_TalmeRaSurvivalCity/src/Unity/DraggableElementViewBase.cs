/*
 * A UI element that the player can drag out or click to select. Initialize must be called with the
 * UI entity id it represents. It creates or reuses a listener entity and registers itself for
 * being-dragged, locked and selected changes, mirroring each change into a BoolViews. A drag that
 * the element accepts queues a BeginDragAction. Any other drag is passed to the enclosing
 * ScrollRect so the list still scrolls. DraggableSurvivorTemplateView decides selectability and
 * assignability by following the UI entity to its meta entity and then to the core entity of its
 * survivor template.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class DraggableElementViewBase :
		MonoBehaviour, 
		IBeginDragHandler,
		IDragHandler,
		IEndDragHandler,
		IPointerClickHandler,
		IBeingDraggedStateListener,
		ILockedDragDroppableInfoStateListener,
		IDragDroppableInfoSelectedUniqueStateListener
	{
		/// <summary>
		/// A flags value tested bitwise by the handlers; Drag and PointerClick can both be set.
		/// </summary>
		public DraggableElementInputType PossibleInputType;
		public GameObject DraggedPrefab;
		public BoolViews IsDraggableViews;
		public BoolViews BeingDraggedViews;
		public BoolViews IsLockedDraggableViews;
		public BoolViews IsSelectedViews;
		
		/// <summary>
		/// Id of the listener entity this view owns; it is empty after OnDisable.
		/// </summary>
		private UIEntityId listenerEntityId;
		/// <summary>
		/// The nearest ScrollRect ancestor, cached by Initialize; drags the element does not claim
		/// are forwarded to it.
		/// </summary>
		private ScrollRect scrollRect;

		/// <summary>
		/// The UI entity this element shows; it is set by Initialize and cleared by OnDisable.
		/// </summary>
		protected UIEntityId ValueEntityId { get; private set; }

		protected UIEntity GetListenerEntity()
		{
			return UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
		}

		public void Initialize(UIEntityId identifier)
		{
			// The ScrollRect is looked up on every Initialize and is null when no ScrollRect is
			// above the element.
			this.scrollRect = GetComponentInParent<ScrollRect>();
			
			// The state views are cleared before the listeners are replaced, because Initialize
			// can be called again with another identifier.
			this.IsLockedDraggableViews.Clear();
			this.BeingDraggedViews.Clear();
			this.IsSelectedViews.Clear();

			var listener = GetListenerEntity();
			if (listener == null)
			{
				listener = UnityContexts.SharedInstance.UI.CreateEntity();
				this.listenerEntityId = listener.id.value;
			}

			// Replace is used instead of Add, so a second Initialize on the same listener
			// overwrites the earlier registration rather than failing on an existing component.
			listener.ReplaceBeingDraggedStateListener(identifier, this);
			listener.ReplaceLockedDragDroppableInfoStateListener(identifier, this);
			listener.ReplaceDragDroppableInfoSelectedUniqueStateListener(this);

			// ValueEntityId is assigned before SetUp, so subclasses can read it there.
			ValueEntityId = identifier;
			SetUp(identifier, listener);
		}

		protected abstract bool IsSelectable { get; }
		protected abstract bool IsAssignable { get; }

		protected abstract void SetUp(UIEntityId identifier, UIEntity listener);
		public abstract void OnEventBeginDrag(UnityEngine.EventSystems.BaseEventData eventData);
		public abstract void OnEventClick(UnityEngine.EventSystems.BaseEventData eventData);

		/// <summary>
		/// Destroying the listener stops state callbacks to a disabled view. After it is enabled
		/// again, Initialize must run before any updates arrive.
		/// </summary>
		void OnDisable()
		{
			var listener = this.GetListenerEntity();
			if (listener != null)
			{
				listener.Destroy();
				this.listenerEntityId = UIEntityId.Empty;
			}

			ValueEntityId = UIEntityId.Empty;
		}

		#region event listeners
		void IBeginDragHandler.OnBeginDrag(PointerEventData eventData)
		{
			// Example: with PossibleInputType set to PointerClick only, the Drag bit test fails
			// and the gesture goes to the ScrollRect.
			if (this.IsAssignable
				&& (this.PossibleInputType & DraggableElementInputType.Drag) == DraggableElementInputType.Drag)
			{
				// The action entity carries this element's UI entity id to whatever system handles
				// BeginDragAction.
				UnityContexts.SharedInstance.Action.CreateEntity().AddBeginDragAction(this.ValueEntityId);
				OnEventBeginDrag(eventData);
			}
			else if (scrollRect != null)
			{
				scrollRect.OnBeginDrag(eventData);
			}
		}

		/// <summary>
		/// Forwarded whenever a ScrollRect exists. When a subclass reassigns pointerDrag at begin
		/// drag, Unity sends later drag events to that object instead of this one.
		/// </summary>
		void IDragHandler.OnDrag(PointerEventData eventData)
		{
			if (scrollRect != null)
			{
				scrollRect.OnDrag(eventData);
			}
		}

		void IEndDragHandler.OnEndDrag(PointerEventData eventData)
		{
			if (scrollRect != null)
			{
				scrollRect.OnEndDrag(eventData);
			}
		}

		void IPointerClickHandler.OnPointerClick(UnityEngine.EventSystems.PointerEventData eventData)
		{
			// A click only acts when the element is selectable and the PointerClick bit is set.
			if (this.IsSelectable
				&& (this.PossibleInputType & DraggableElementInputType.PointerClick) == DraggableElementInputType.PointerClick)
			{
				OnEventClick(eventData);
			}
		}

		void IBeingDraggedStateListener.IsBeingDraggedChanged(bool newValue)
		{
			this.BeingDraggedViews.Value = newValue;
		}

		void ILockedDragDroppableInfoStateListener.IsLockedDragDroppableInfoChanged(bool newValue)
		{
			this.IsLockedDraggableViews.Value = newValue;
		}

		void IDragDroppableInfoSelectedUniqueStateListener.IsDragDroppableInfoSelectedChanged(bool newValue)
		{
			// This listener is registered without an identifier, so the flag passed in need not
			// belong to this element. Selection is read from this element's own entity instead,
			// and a missing entity shows as unselected.
			var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.ValueEntityId);
			this.IsSelectedViews.Value = entity != null && entity.isDragDroppableInfoSelected;
		}
		#endregion
	}

	/// <summary>
	/// Shows a survivor template. It is selectable once a core entity exists for its template. It
	/// is assignable only when it is also unlocked, currently selected, and its survivor is
	/// unlocked.
	/// </summary>
	public class DraggableSurvivorTemplateView : DraggableElementViewBase
	{
		protected override bool IsSelectable
		{
			get
			{
				var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(ValueEntityId);
				if (uiEntity != null && uiEntity.isDragDroppableInfo && uiEntity.hasDragDroppableMetaInfo)
				{
					// The lookup chain runs from the UI entity's meta info id to the meta entity,
					// then to its survivorBalanceValues template id, then to the core entity
					// holding that template.
					var metaEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(uiEntity.dragDroppableMetaInfo.metaEntityId);
					var survivorTemplateInstance = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivorTemplate(metaEntity.survivorBalanceValues.survivorTemplateId);
					return survivorTemplateInstance != null;
				}

				return false;
			}
		}

		protected override bool IsAssignable
		{
			get
			{
				var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(ValueEntityId);
				// Requiring isDragDroppableInfoSelected means a drag only starts on an element
				// that a click has already selected.
				if (uiEntity != null
				    && uiEntity.isDragDroppableInfo
				    && uiEntity.hasDragDroppableMetaInfo
				    && !uiEntity.isLockedDragDroppableInfo
				    && uiEntity.isDragDroppableInfoSelected)
				{

					var metaEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(uiEntity.dragDroppableMetaInfo.metaEntityId);
					var survivorTemplateInstance = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivorTemplate(metaEntity.survivorBalanceValues.survivorTemplateId);
					return survivorTemplateInstance != null && survivorTemplateInstance.isSurvivorUnlocked;
				}

				return false;
			}
		}


		protected override void SetUp(UIEntityId identifier, UIEntity listener) {}

		public override void OnEventBeginDrag(BaseEventData eventData)
		{
			// A fresh instance is created for each drag and placed on the overlay canvas, keeping
			// its local layout values.
			var draggedObject = GameObject.Instantiate(DraggedPrefab);
			draggedObject.transform.SetParent(OverlayUICanvas.Instance.transform, false);

			var dragDroppableObjectView = draggedObject.GetComponent<DragDroppableObjectViewBase<MetaEntity>>();

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(ValueEntityId);
			if (uiEntity != null)
			{
				 // The dragged view is only initialized when this element's UI entity still
				 // exists.
				 dragDroppableObjectView.Initialize(ValueEntityId);
			}

			// Camera touch input is turned off so the drag does not also move the camera.
			// pointerDrag is then pointed at the new object, so later drag and drop events go to
			// it.
			var cameraController = Camera.main.GetComponent<BitBenderGames.TouchInputController>();
			cameraController.enabled = false;

			(eventData as PointerEventData).pointerDrag = draggedObject;
		}

		public override void OnEventClick(BaseEventData eventData)
		{
			var selectedEntity = UnityContexts.SharedInstance.UI.dragDroppableInfoSelectedEntity;
			// Clicking works as a toggle. If this element is already the selected drag-droppable
			// info, Empty is sent to deselect it; otherwise this element's id is sent to select
			// it.
			var newId = selectedEntity != null && selectedEntity.isDragDroppableInfo && selectedEntity.id.value == this.ValueEntityId ? UIEntityId.Empty : ValueEntityId;
			UnityContexts.SharedInstance.Action.CreateEntity().AddSelectDragDroppableInfoAction(newId);
		}
	}
}
