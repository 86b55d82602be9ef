/*
 * Drives one consumable slot view through a chain of listeners. The slot's UI entity points at a
 * core slot entity, which is stored in ActiveSlotEntityId. A listener on that slot reports which
 * consumable is equipped. When one is equipped, three state listeners are added on that consumable
 * for its class, amount and max amount. Removal undoes each step in reverse, so the views clear as
 * the chain breaks.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NightPreparationConsumableSlotUI :
        UIEntityStateView,
        INightPreparationConsumableActiveSlotStateListener,
        IConsumableEquippedInSlotTargetListener,
        IConsumableStateListener,
        IConsumableAmountStateListener,
        IConsumableMaxAmountStateListener
    {
        public BoolViews isActiveSlotViews;
        public BoolViews isEquippedViews;
        public IntViews equippedAmountViews;
        public IntViews equippedMaxAmountViews;
        public StringViews equippedConsumableClassViews;

        /// <summary>
        /// This is the core slot entity id, or Empty when there is no active slot. The slots list
        /// reads it to sort slots.
        /// </summary>
        public CoreEntityId ActiveSlotEntityId { get; private set; }

        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            listener.AddNightPreparationConsumableActiveSlotStateListener(identifier, this);
        }

        // Active Slot callback
        public void NightPreparationConsumableActiveSlotChanged(CoreEntityId newCoreEntityId)
        {
            isActiveSlotViews.Value = true;
            ActiveSlotEntityId = newCoreEntityId;
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Replace moves the equipped-in-slot listener when the slot changes without a removal
            // in between.
            ui.ReplaceConsumableEquippedInSlotTargetListener(newCoreEntityId, this);
        }
        /// <summary>
        /// Dropping the equipped-in-slot listener here also removes the consumable listeners added
        /// under it, through ConsumableEquippedInSlotRemoved.
        /// </summary>
        public void NightPreparationConsumableActiveSlotRemoved()
        {
            isActiveSlotViews.Clear();
            ActiveSlotEntityId = CoreEntityId.Empty;
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            ui.RemoveConsumableEquippedInSlotTargetListener();
            // The check runs the clear-and-remove path only when a consumable was equipped, since
            // that path removes listeners unconditionally.
            if (ui.hasConsumableStateListener)
            {
                ConsumableEquippedInSlotRemoved(CoreEntityId.Empty, null);
            }
        }
        // Consumable equipped in Slot callback
        public void ConsumableEquippedInSlotAdded(CoreEntityId entityId, ConsumableEquippedInSlotComponent component)
        {
            // Is Equipped
            isEquippedViews.Value = true;
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // These are Adds, not Replaces. They rely on ConsumableEquippedInSlotRemoved having
            // removed the previous consumable's listeners.
            ui.AddConsumableStateListener(entityId, this);
            ui.AddConsumableAmountStateListener(entityId, this);
            ui.AddConsumableMaxAmountStateListener(entityId, this);
        }
        public void ConsumableEquippedInSlotRemoved(CoreEntityId entityId, ConsumableEquippedInSlotComponent component)
        {
            // Is not Equipped
            isEquippedViews.Clear();
            // Remove other states
            equippedConsumableClassViews.Clear();
            equippedAmountViews.Clear();
            equippedMaxAmountViews.Clear();

            // The consumable listeners are removed after the views are cleared, so no later value
            // reaches a cleared view.
            var ui = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            ui.RemoveConsumableStateListener();
            ui.RemoveConsumableAmountStateListener();
            ui.RemoveConsumableMaxAmountStateListener();
        }
        // Consumable Type callback
        public void ConsumableChanged(ConsumableClass newConsumableType, PriorityType newBaitPriorityType, int newCooldown, int newDuration, float newInitialDamage, DamageTargetType newInitialDamageTargetType, float newRadius, float newTickDamage, DamageTargetType newTickDamageTargetType, int newTickInterval, TemplateId projectileTemplateId, string newResourcePath, bool newCanDamageFlying)
        {
            // Only the class is shown, as its enum name. The other consumable fields are ignored.
            equippedConsumableClassViews.Value = newConsumableType.ToString();
        }
        public void ConsumableRemoved()
        {
            equippedConsumableClassViews.Clear();
        }
        public void ConsumableAmountChanged(int newValue)
        {
            equippedAmountViews.Value = newValue;
        }
        public void ConsumableAmountRemoved()
        {
            equippedAmountViews.Clear();
        }
        public void ConsumableMaxAmountChanged(int newValue)
        {
            equippedMaxAmountViews.Value = newValue;
        }
        public void ConsumableMaxAmountRemoved()
        {
            equippedMaxAmountViews.Clear();
        }

        /// <summary>
        /// CleanUp resets the views and the id but does not remove listeners on the UI entity.
        /// </summary>
        protected override void CleanUp()
        {
            isActiveSlotViews.Clear();
            isEquippedViews.Clear();
            equippedAmountViews.Clear();
            equippedMaxAmountViews.Clear();
            equippedConsumableClassViews.Clear();

            ActiveSlotEntityId = CoreEntityId.Empty;
        }
    }
}
