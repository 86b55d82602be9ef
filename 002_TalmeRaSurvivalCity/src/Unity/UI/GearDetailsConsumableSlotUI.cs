/*
 * Shows one consumable slot in the gear details menu and turns drops and clicks on it into action
 * entities. Its listeners form a chain. InitializeListener registers for the slot's active-slot
 * state. When that state arrives, GearDetailsActiveSlotChanged registers for whichever consumable
 * is equipped in that slot. When a consumable is equipped, ConsumableEquippedInSlotAdded registers
 * for its class, amount and max amount. Removal unwinds the chain from the top down and clears the
 * views at each level, and all listener components live on the UI entity found through
 * listenerEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;
using UnityEngine.EventSystems;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
	public class GearDetailsConsumableSlotUI : UIEntityStateView, 
		IGearDetailsActiveSlotStateListener, IConsumableEquippedInSlotTargetListener,
		IConsumableStateListener, IConsumableAmountStateListener, IConsumableMaxAmountStateListener
	{
		/// <summary>
		/// Core entity of the slot being shown; it is Empty while no active slot is set, and it is
		/// the target of drop and click actions.
		/// </summary>
		public CoreEntityId ActiveSlotEntityId { get; private set; }

		public BoolViews isActiveSlotViews;

		public BoolViews isEquippedViews;

		public IntViews equippedAmountViews;

		public IntViews equippedMaxAmountViews;

		public StringViews equippedConsumableClassViews;

		public TriggerViews draggedConsumableDroppedViews;

		public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
			listener.AddGearDetailsActiveSlotStateListener(identifier, this);
		}

		public void OnDrop(BaseEventData eventData) {
			GearDetailsDraggedConsumableUI draggedUI = DraggedUIFromEventData(eventData);
			// A drop is acted on only when it carries a GearDetailsDraggedConsumableUI and this
			// view currently has an active slot; any other dragged object is ignored.
			if(draggedUI != null && isActiveSlotViews.Value) {
				UnityContexts.SharedInstance.Action.CreateEntity().AddMoveConsumableInSlotAction(draggedUI.ConsumableEntityId, ActiveSlotEntityId);
				draggedConsumableDroppedViews.Trigger();
			}
		}

		public void OnClick() {
        	// Sends ActiveSlotEntityId as it stands, without the active-slot check that OnDrop
        	// makes.
        	UnityContexts.SharedInstance.Action.CreateEntity().AddMoveSelectedConsumableInSlotAction(ActiveSlotEntityId);
		}

		private GearDetailsDraggedConsumableUI DraggedUIFromEventData(BaseEventData eventData) {
			// pointerDrag is the copy that GearDetailsConsumableUI.OnBeginDrag spawns and assigns
			// there, so that copy is what carries GearDetailsDraggedConsumableUI.
			PointerEventData pointerData = eventData as PointerEventData;
			GearDetailsDraggedConsumableUI ui = null;
			if(pointerData != null) {
				GameObject draggedGO = pointerData.pointerDrag;
				if(draggedGO != null)
					ui = draggedGO.GetComponent<GearDetailsDraggedConsumableUI>();
			}
			// Null when the event is not a pointer event, when nothing is being dragged, or when
			// the dragged object lacks the component.
			return ui;
		}

		#region Slot Events
		public void GearDetailsActiveSlotChanged(CoreEntityId newCoreEntityId) {
			isActiveSlotViews.Value = true;
			this.ActiveSlotEntityId = newCoreEntityId;
			UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			// Replace, rather than Add, lets a switch from one slot to another retarget the
			// existing listener, since Entitas rejects adding a component that is already present.
			uiEntity.ReplaceConsumableEquippedInSlotTargetListener(newCoreEntityId, this);
        }

		/// <summary>
		/// Drops the equipped-in-slot listener with the slot, so equip events for the old slot stop
		/// reaching this view, and the consumable listeners added under it.
		/// </summary>
		public void GearDetailsActiveSlotRemoved() {
			isActiveSlotViews.Clear();
			this.ActiveSlotEntityId = CoreEntityId.Empty;
			UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.RemoveConsumableEquippedInSlotTargetListener();
			// The consumable listeners exist only while a consumable is equipped. Reusing
			// ConsumableEquippedInSlotRemoved clears the equipped views and removes those
			// listeners, and because that method ignores its arguments, Empty and null are passed.
			if(uiEntity.hasConsumableStateListener)
				ConsumableEquippedInSlotRemoved(CoreEntityId.Empty, null);
		}
		#endregion

		#region Consumable Events
		public void ConsumableEquippedInSlotAdded(CoreEntityId entityId, ConsumableEquippedInSlotComponent component) {
			isEquippedViews.Value = true;
			UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			// These listeners are keyed to the equipped consumable's core entity, so the class,
			// amount and max amount views follow that entity.
			uiEntity.AddConsumableStateListener(entityId, this);
			uiEntity.AddConsumableAmountStateListener(entityId, this);
			uiEntity.AddConsumableMaxAmountStateListener(entityId, this);
		}

		/// <summary>
		/// Clears every equipped view, then removes the three consumable listeners that
		/// ConsumableEquippedInSlotAdded attached.
		/// </summary>
		public void ConsumableEquippedInSlotRemoved(CoreEntityId entityId, ConsumableEquippedInSlotComponent component) {
			isEquippedViews.Clear();
			this.equippedConsumableClassViews.Clear();
			this.equippedAmountViews.Clear();
			this.equippedMaxAmountViews.Clear();
			UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.RemoveConsumableStateListener();
			uiEntity.RemoveConsumableAmountStateListener();
			uiEntity.RemoveConsumableMaxAmountStateListener();
		}

		public void ConsumableChanged(ConsumableClass newConsumableType, PriorityType newBaitPriorityType, int newCooldown, int newDuration, float newInitialDamage, DamageTargetType newInitialDamageTargetType, float newRadius, float newTickDamage, DamageTargetType newTickDamageTargetType, int newTickInterval, TemplateId projectileTemplateId, string newResourceAssetPath, bool newCanDamageFlying)
		{
			// Only the class is shown; this view ignores the other consumable stats passed in.
			this.equippedConsumableClassViews.Value = newConsumableType.ToString();
		}

		public void ConsumableRemoved() {
			this.equippedConsumableClassViews.Clear();
		}

		public void ConsumableAmountChanged(int newValue) {
			this.equippedAmountViews.Value = newValue;
		}

		public void ConsumableAmountRemoved() {
			this.equippedAmountViews.Clear();
		}

		public void ConsumableMaxAmountChanged(int newValue) {
			this.equippedMaxAmountViews.Value = newValue;
		}

		public void ConsumableMaxAmountRemoved() {
			this.equippedMaxAmountViews.Clear();
		}
		#endregion

		/// <summary>
		/// Resets every view, the drop trigger and the slot id; listener components are left as
		/// they are.
		/// </summary>
		protected override void CleanUp() {
			isActiveSlotViews.Clear();
			isEquippedViews.Clear();
			equippedAmountViews.Clear();
			equippedMaxAmountViews.Clear();
			equippedConsumableClassViews.Clear();
			draggedConsumableDroppedViews.Clear();
			ActiveSlotEntityId = CoreEntityId.Empty;
		}
    }
}
