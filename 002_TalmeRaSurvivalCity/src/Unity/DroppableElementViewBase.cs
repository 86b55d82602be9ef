/*
 * A UI slot that accepts entities by drop or by click, and can be dragged out again.
 * InitializeListener registers the view for changes to the slot, to its assigned value and to its
 * lock state. Every value change goes through the ValueEntityId setter, which calls OnValueUpdated
 * so subclasses can redraw. The mirrored lock state blocks clicks, drops and drags, and a drag out
 * only starts when a value is assigned.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class DroppableElementViewBase :
		UIEntityStateView,
		IDroppableElementStateListener,
		IDroppableElementValueStateListener,
		ILockedDroppableElementValueStateListener,
		IBeginDragHandler,
		IDragHandler,
		IPointerClickHandler,
		IDropHandler
	{
		public GameObject DraggedPrefab;
		public BoolViews isLockedViews;


		public bool HasEntityAssigned
		{
			// An empty id means nothing is assigned to the slot.
			get { return this.valueEntityId != UIEntityId.Empty; }
		}

		private UIEntityId valueEntityId;
		protected UIEntityId ValueEntityId
		{
			get { return this.valueEntityId; }
			// Every assignment calls OnValueUpdated, including one that repeats the current value
			// or clears it.
			private set
			{
				this.valueEntityId = value;
				OnValueUpdated();
			}
		}

		protected abstract void OnValueUpdated();
		protected abstract void SetUp(UIEntityId identifier, UIEntity listener);

		void IDroppableElementStateListener.DroppableElementChanged(UIEntityId newUiEntityId) {}

		/// <summary>
		/// The slot itself has gone, so its listener entity is destroyed and the value is reset.
		/// The reset also triggers OnValueUpdated with an empty id.
		/// </summary>
		void IDroppableElementStateListener.DroppableElementRemoved()
		{
			var outlineEntity = this.GetListenerEntity();
			if (outlineEntity != null)
			{
				outlineEntity.Destroy();
			}

			this.listenerEntityId = UIEntityId.Empty;
			this.ValueEntityId = UIEntityId.Empty;
		}
		void IDroppableElementValueStateListener.DroppableElementValueChanged(UIEntityId newUiEntityId)
		{
			this.ValueEntityId = newUiEntityId;
		}

		void IDroppableElementValueStateListener.DroppableElementValueRemoved()
		{
			this.ValueEntityId = UIEntityId.Empty;
		}

		public override void InitializeListener(UIEntityId identifier, UIEntity listener)
		{
			// Views are cleared and SetUp runs before the listeners are registered, so subclass
			// views start blank before any state callback arrives.
			this.isLockedViews.Clear();
			this.SetUp(identifier, listener);

			listener.ReplaceDroppableElementStateListener(identifier, this);
			listener.ReplaceDroppableElementValueStateListener(identifier, this);
			listener.ReplaceLockedDroppableElementValueStateListener(identifier, this);
		}

		void ILockedDroppableElementValueStateListener.IsLockedDroppableElementValueChanged(bool newValue)
		{
			this.isLockedViews.Value = newValue;
		}

		#region event handlers
		void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
		{
			// isLockedViews.Value holds the last lock state received from
			// IsLockedDroppableElementValueChanged.
			if (this.isLockedViews.Value)
			{
				return;
			}

			OnEventClick(eventData);
		}

		public abstract void OnEventBeginDrag(BaseEventData eventData);
		public abstract void OnEventDrop(BaseEventData eventData);
		public abstract void OnEventClick(BaseEventData eventData);

		void IBeginDragHandler.OnBeginDrag(PointerEventData eventData)
		{
			// An empty or locked slot starts no drag, and unlike the draggable element, nothing is
			// passed to a ScrollRect.
			if (this.HasEntityAssigned && this.isLockedViews.Value == false)
			{
				UnityContexts.SharedInstance.Action.CreateEntity().AddBeginDragAction(ValueEntityId);

				OnEventBeginDrag(eventData);
			}
		}

		void IDropHandler.OnDrop(PointerEventData eventData)
		{
			if (this.isLockedViews.Value)
			{
				return;
			}

			OnEventDrop(eventData);
		}

		/// <summary>
		/// This handler is empty, but implementing IDragHandler lets Unity choose this object as
		/// the drag target, so OnBeginDrag is reached.
		/// </summary>
		void IDragHandler.OnDrag(PointerEventData eventData) {}
		#endregion
	}
}
