/*
 * Shows one consumable in the gear details list, with its class, amount, max amount, selection and
 * upgrade counts, and starts dragging it toward a slot. InitializeListener registers for the
 * consumable link and the selection state. GearDetailsConsumableChanged then attaches the class,
 * amount and max amount listeners to the linked core entity. A drag spawns draggedPrefab under the
 * parent supplied by GearDetailsConsumablesUI and hands it the pointer drag, and DroppedDrag is
 * called when the mouse is released. While this view is selected, it sets the shared upgrades
 * list's class filter to this consumable's class.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class GearDetailsConsumableUI : UIEntityStateView, 
									IGearDetailsConsumableStateListener, IConsumableAmountStateListener, IConsumableStateListener,
									IConsumableMaxAmountStateListener, IGearDetailsSelectedConsumableStateListener,
									IGearDetailsConsumableMaxAmountUpgradesStateListener, IGearDetailsConsumableAlreadyUpgradedAmountStateListener
	{
		public CoreEntityId ConsumableEntityId { get; private set; }

		public IntViews amountViews;

		public IntViews maxAmountViews;

		public StringViews consumableClassViews;

		public TriggerViews beginDragViews;

		public TriggerViews isDroppedViews;

		public BoolViews isBeingDraggedViews;

		public BoolViews isSelectedViews;

		public GameObject draggedPrefab;

		public FloatViews maxUpgradeCountViews;
		
		public FloatViews alreadyUpgradedCountViews;

		public GearDetailsConsumableUpgradesUI gearDetailsConsumableUpgradesUI;

		/// <summary>
		/// Supplied through SetParentForDragInstance by GearDetailsConsumablesUI after setup; each
		/// dragged copy is created under it.
		/// </summary>
		private Transform draggedPrefabParent;

		private ConsumableClass consumableClass;

		/// <summary>
		/// Tells whether consumableClass has been set by ConsumableChanged; SetViewsToDefault
		/// clears it.
		/// </summary>
		private bool hasConsumableClass;

		/// <summary>
		/// Mirrors the selection state so ConsumableChanged knows whether to refilter the upgrades
		/// list.
		/// </summary>
		private bool isSelected;

		public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
			listener.AddGearDetailsConsumableStateListener(identifier, this);
			listener.AddGearDetailsSelectedConsumableStateListener(identifier, this);
			listener.AddGearDetailsConsumableMaxAmountUpgradesStateListener(identifier, this);
			listener.AddGearDetailsConsumableAlreadyUpgradedAmountStateListener(identifier, this);
		}

		/// <summary>
		/// isSelected is not reset here, only in CleanUp, so removing the consumable link keeps the
		/// last selection flag.
		/// </summary>
		private void SetViewsToDefault() {
			amountViews.Clear();
			maxAmountViews.Clear();
			consumableClassViews.Clear();
			beginDragViews.Clear();
			isBeingDraggedViews.Clear();
			isDroppedViews.Clear();
			isSelectedViews.Clear();
			maxUpgradeCountViews.Clear();
			alreadyUpgradedCountViews.Clear();
			ConsumableEntityId = CoreEntityId.Empty;
			hasConsumableClass = false;
		}

		public void SetParentForDragInstance(Transform parent) {
			draggedPrefabParent = parent;
		}

		#region MonoBehaviourCalls
		public void OnClick() {
			// Sends this view's UI entity id (RawValue), not the core consumable id.
			UnityContexts.SharedInstance.Action.CreateEntity().AddSelectGearDetailsConsumableAction(RawValue);
		}

		public void OnBeginDrag(BaseEventData eventData) {
			// The dragged copy is a separate object, so this list entry stays in place. SetUp
			// gives the copy this view's UI id so it follows the same consumable, and it gives
			// DroppedDrag as the release callback.
			GameObject draggedGO = Instantiate(draggedPrefab);
			draggedGO.transform.SetParent(draggedPrefabParent,false);
			GearDetailsDraggedConsumableUI draggedUI = draggedGO.GetComponent<GearDetailsDraggedConsumableUI>();
			draggedUI.SetUp(RawValue, DroppedDrag);
			PointerEventData pointerData = eventData as PointerEventData;
			// Redirecting pointerDrag makes the copy receive the rest of the drag events, and it
			// is what a slot's OnDrop reads to find the consumable.
			pointerData.pointerDrag = draggedGO;
			var inputController = Camera.main.GetComponent<BitBenderGames.TouchInputController>();
			// Camera touch input stays off for the drag; GearDetailsDraggedConsumableUI.Update
			// turns it back on when the mouse is released.
			inputController.enabled = false;
			beginDragViews.Trigger();
			isBeingDraggedViews.Value = true;
		}

		/// <summary>
		/// The dragged copy calls this once on mouse release, whether or not a slot accepted the
		/// drop.
		/// </summary>
		private void DroppedDrag() {
			isDroppedViews.Trigger();
			isBeingDraggedViews.Value = false;
		}
		#endregion

		#region GearDetailsSelectedConsumable
		public void GearDetailsConsumableChanged(CoreEntityId newCoreEntityId) {
			ConsumableEntityId = newCoreEntityId;
			UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			// Replace lets the view be relinked to another consumable without removing the old
			// listeners first.
			uiEntity.ReplaceConsumableAmountStateListener(newCoreEntityId, this);
			uiEntity.ReplaceConsumableStateListener(newCoreEntityId, this);
			uiEntity.ReplaceConsumableMaxAmountStateListener(newCoreEntityId, this);
		}

		public void GearDetailsConsumableRemoved() {
			UIEntity uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.RemoveConsumableAmountStateListener();
			uiEntity.RemoveConsumableStateListener();
			uiEntity.RemoveConsumableMaxAmountStateListener();
			// The listeners are removed first, then the views and ids are reset; the upgrade count
			// views are cleared too, although their listeners stay attached.
			SetViewsToDefault();
		}
		#endregion

		#region ConsumablePropertyEvents
		public void ConsumableAmountChanged(int newValue) {
			this.amountViews.Value = newValue;
		}

		/// <summary>
		/// Left empty, so the last amount stays shown until the link is removed and
		/// SetViewsToDefault clears it.
		/// </summary>
		public void ConsumableAmountRemoved() {

		}

		public void ConsumableChanged(ConsumableClass newConsumableType, PriorityType newBaitPriorityType,
			int newCooldown, int newDuration, float newInitialDamage, DamageTargetType newInitialDamageTargetType,
			float newRadius, float newTickDamage, DamageTargetType newTickDamageTargetType, int newTickInterval,
			TemplateId projectileTemplateId, string newResourcePath, bool newCanDamageFlying)
		{
			this.consumableClassViews.Value = newConsumableType.ToString();
			// Stored so that a later selection can apply the filter even when the class arrived
			// first.
			consumableClass = newConsumableType;
			hasConsumableClass = true;
			// The shared upgrade list is refiltered to this consumable's type when its data
			// changes while it is selected.
			if (isSelected) {
				this.gearDetailsConsumableUpgradesUI.ChangeConsumableClassFilter(newConsumableType);
			}
		}

		public void ConsumableRemoved() {

		}
		
		public void ConsumableMaxAmountChanged(int newValue) {
			this.maxAmountViews.Value = newValue;
		}

		public void ConsumableMaxAmountRemoved() {

		}
		#endregion

		public void IsGearDetailsSelectedConsumableChanged(bool newValue) {
			this.isSelectedViews.Value = newValue;
			isSelected = newValue;
			// The filter needs a class. If this view is selected before ConsumableChanged has run,
			// the filter is left alone here, and ConsumableChanged applies it once the class
			// arrives.
			if (newValue && hasConsumableClass) {
				this.gearDetailsConsumableUpgradesUI.ChangeConsumableClassFilter(consumableClass);
			}
		}

		/// <summary>
		/// The counts arrive as ints and are widened to float for these views.
		/// </summary>
		void IGearDetailsConsumableMaxAmountUpgradesStateListener.GearDetailsConsumableMaxAmountUpgradesChanged(int newValue) {
			maxUpgradeCountViews.Value = newValue;
		}

		void IGearDetailsConsumableMaxAmountUpgradesStateListener.GearDetailsConsumableMaxAmountUpgradesRemoved() {
		}

		void IGearDetailsConsumableAlreadyUpgradedAmountStateListener.GearDetailsConsumableAlreadyUpgradedAmountChanged(int newValue) {
			alreadyUpgradedCountViews.Value = newValue;
		}

		void IGearDetailsConsumableAlreadyUpgradedAmountStateListener.GearDetailsConsumableAlreadyUpgradedAmountRemoved() {
		}

		/// <summary>
		/// Full reset for reuse, including the selection flag that SetViewsToDefault leaves in
		/// place.
		/// </summary>
		protected override void CleanUp() {
			SetViewsToDefault();
			isSelected = false;
		}
    }
}
