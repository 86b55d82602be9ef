/*
 * Mirrors one consumable core entity into UI views: its type, cooldown, stock, costs,
 * purchasability, selection and slot number. InitializeListener registers the view for the
 * entity's state components. Each listener callback writes the matching views and recomputes
 * derived values such as cooldown progress and usability. Equipping the consumable in a slot
 * re-targets a further listener onto the slot entity, and the slot's number is re-raised through
 * SlotNumberChanged for the owning ConsumableUI to sort by. Selection and buy requests go out as
 * new command or action entities instead of changing state directly.
 */
using System;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

public class ConsumableView : CoreEntityStateView, ICurrentCooldownStateListener, IConsumableStateListener, ISelectedStateListener, ITotalCooldownStateListener,
    IConsumableAmountStateListener, IConsumableMaxAmountStateListener, IConsumableEquippedInSlotStateListener, IConsumableSlotStateListener, IAffordableStateListener, ICostsStateListener, IPurchasableStateListener
{
    public StringViews consumableTypeIdViews;
    public FloatViews cooldownViews;
    public FloatViews cooldownProgressViews;
    public BoolViews hasCooldownViews;
    public BoolViews isSelectedViews;
    public CostsViews nightBuyCostsViews;
    public BoolViews affordableViews;
    public BoolViews usableViews;
    public BoolViews purchasableViews;
    public IntViews consumableAmountViews;
    public IntViews consumableMaxAmountViews;
    public BoolViews hasEnoughAmountViews;
    public TriggerViews isCooldownFinishViews;

    public IntViews slotNumberViews;

    public event Action<int> SlotNumberChanged;
    public FloatViews totalCooldownViews;

    /// <summary>
    /// Remaining cooldown in simulation ticks, kept apart from cooldownViews, which hold the same
    /// value converted to time.
    /// </summary>
    int currentCooldown;

    void ClearViewsAndFields()
    {
        consumableTypeIdViews.Clear();
        cooldownViews.Clear();
        cooldownProgressViews.Clear();
        hasCooldownViews.Clear();
        isSelectedViews.Clear();
        isCooldownFinishViews.Clear();

        currentCooldown = 0;
    }

    /// <summary>
    /// Usable when no cooldown is left and the player either holds at least one or may buy one and
    /// can afford it. For example, amount 0 with purchasable and affordable and no cooldown gives
    /// true, while any remaining cooldown tick gives false.
    /// </summary>
    public bool IsUsable { get { return !HasCooldown && ((hasEnoughAmountViews.Value || (purchasableViews.Value && affordableViews.Value))); } }

    /// <summary>
    /// The slot listener is not registered here; ConsumableEquippedInSlotChanged adds it once the
    /// consumable is equipped.
    /// </summary>
    public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
    {
        listener.AddCurrentCooldownStateListener(identifier, this);
        listener.AddConsumableStateListener(identifier, this);
        listener.AddSelectedStateListener(identifier, this);
        listener.AddTotalCooldownStateListener(identifier, this);
        listener.AddConsumableAmountStateListener(identifier, this);
        listener.AddConsumableMaxAmountStateListener(identifier, this);
        listener.AddConsumableEquippedInSlotStateListener(identifier, this);
        listener.AddAffordableStateListener(identifier, this);
        listener.AddCostsStateListener(identifier, this);
        listener.AddPurchasableStateListener(identifier, this);
    }

    public bool HasCooldown { get { return currentCooldown > 0; } }

    /// <summary>
    /// Reads the core entity on each call instead of isSelectedViews, and is false when the entity
    /// no longer exists.
    /// </summary>
    public bool IsSelected
    {
        get
        {
            var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
            return coreEntity != null && coreEntity.isSelected;
        }
    }

    /// <summary>
    /// Selection is requested through a command entity; the core state changes later and comes back
    /// through IsSelectedChanged.
    /// </summary>
    public void SelectConsumable()
    {
        if (!HasCooldown)
        {
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSelectConsumableCommand(RawValue);
        }
    }

    /// <summary>
    /// Sending an empty id in the same command clears the selection.
    /// </summary>
    public void DeselectConsumable()
    {
        UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSelectConsumableCommand(CoreEntityId.Empty);
    }

    /// <summary>
    /// Opens the buy dialog of this consumable's class.
    /// </summary>
    public void OpenBuyConsumable()
    {
        var coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
        UnityContexts.SharedInstance.Action.CreateEntity().AddOpenBuyConsumableUIAction(coreEntity.consumable.consumableType);
    }

    /// <summary>
    /// Gives the fraction of the cooldown already elapsed: a total of 10 with 2.5 remaining gives
    /// 0.75. With no positive total the progress is 0.
    /// </summary>
    void UpdateCooldownProgress()
    {
        cooldownProgressViews.Value = totalCooldownViews.Value > 0 ? 1f - cooldownViews.Value / totalCooldownViews.Value : 0;
    }

    /// <summary>
    /// Re-points the slot state listener on this view's UI entity to the slot entity, so
    /// ConsumableSlotChanged reports the slot the consumable now sits in. Nothing happens if the UI
    /// entity is gone.
    /// </summary>
    void IConsumableEquippedInSlotStateListener.ConsumableEquippedInSlotChanged(CoreEntityId newValue)
    {
        var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        entity?.ReplaceConsumableSlotStateListener(newValue, this);
    }

    void IConsumableEquippedInSlotStateListener.ConsumableEquippedInSlotRemoved()
    {
        var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
        entity?.RemoveConsumableSlotStateListener();
    }

    /// <summary>
    /// The slot number is stored in the view first and the order is then read back from it, so
    /// ConsumableUI sorts by what is shown.
    /// </summary>
    void IConsumableSlotStateListener.ConsumableSlotChanged(ConsumableSlotId newValue)
    {
        slotNumberViews.Value = newValue.value;
        UpdateConsumableUIOrder(slotNumberViews.Value);
    }

    void IConsumableSlotStateListener.ConsumableSlotRemoved()
    {
        slotNumberViews.Clear();
        UpdateConsumableUIOrder(slotNumberViews.Value);
    }

    /// <summary>
    /// With no subscriber the event is null and the number is dropped.
    /// </summary>
    void UpdateConsumableUIOrder(int order)
    {
        if (SlotNumberChanged != null)
        {
            SlotNumberChanged(order);
        }
    }

    /// <summary>
    /// Stock and usability are refreshed together because IsUsable reads hasEnoughAmountViews.
    /// </summary>
    public void ConsumableAmountChanged(int newValue)
    {
        var amount = newValue;
        consumableAmountViews.Value = amount;

        hasEnoughAmountViews.Value = amount > 0;

        usableViews.Value = IsUsable;
    }

    public void ConsumableAmountRemoved()
    {
    }

    public void ConsumableMaxAmountChanged(int newValue)
    {
        consumableMaxAmountViews.Value = newValue;
    }

    public void ConsumableMaxAmountRemoved()
    {
    }

    /// <summary>
    /// Only the consumable type is used; it is appended to the path prefix to form the string the
    /// type views display.
    /// </summary>
    public void ConsumableChanged(ConsumableClass newConsumableType, PriorityType newBaitPriorityType, int newCooldown, int newDuration, float newInitialDamage,
        DamageTargetType newInitialDamageTargetType, float newRadius, float newTickDamage, DamageTargetType newTickDamageTargetType, int newTickInterval, TemplateId newProjectileTemplateId, string newResourcePath, bool newCanDamageFlying)
    {
        consumableTypeIdViews.Value = "json/consumables/" + newConsumableType;
    }

    public void ConsumableRemoved()
    {
        consumableTypeIdViews.Value = string.Empty;
    }

    /// <summary>
    /// The cooldown arrives in ticks. currentCooldown keeps the ticks for HasCooldown, while
    /// cooldownViews get the time from TickTimeConverter.
    /// </summary>
    public void CurrentCooldownChanged(int value)
    {
        currentCooldown = value;
        UpdateCooldownProgress();
        float time = Singletons.TickTimeConverter.GetTimeForTicks(value);
        cooldownViews.Value = time;
        hasCooldownViews.Value = HasCooldown;
    }

    /// <summary>
    /// Fires the finish trigger once the component is gone, then computes progress from the cleared
    /// views.
    /// </summary>
    public void CurrentCooldownRemoved()
    {
        currentCooldown = 0;
        isCooldownFinishViews.Trigger();
        cooldownViews.Clear();
        hasCooldownViews.Value = false;
        UpdateCooldownProgress();
    }

    /// <summary>
    /// Progress is recomputed because the ratio depends on the total as well as the remaining time.
    /// </summary>
    public void TotalCooldownChanged(int value)
    {
        totalCooldownViews.Value = Singletons.TickTimeConverter.GetTimeForTicks(value);
        UpdateCooldownProgress();
    }

    public void TotalCooldownRemoved()
    {
        totalCooldownViews.Clear();
        UpdateCooldownProgress();
    }

    public void IsSelectedChanged(bool isSelected)
    {
        isSelectedViews.Value = isSelected;
    }

    /// <summary>
    /// Usability is recomputed because affordability is one of its inputs.
    /// </summary>
    void IAffordableStateListener.IsAffordableChanged(bool newValue)
    {
        affordableViews.Value = newValue;

        usableViews.Value = IsUsable;
    }

    void ICostsStateListener.CostsChanged(Costs newValue)
    {
        nightBuyCostsViews.Value = newValue;
    }

    void ICostsStateListener.CostsRemoved()
    {
        // Costs.Empty takes the place of absent costs instead of clearing the view.
        nightBuyCostsViews.Value = Costs.Empty;
    }

    void IPurchasableStateListener.IsPurchasableChanged(bool newValue)
    {
        purchasableViews.Value = newValue;
    }

    /// <summary>
    /// Clears the type, cooldown and selection views and the tick count; stock, cost and slot views
    /// keep their last values.
    /// </summary>
    protected override void CleanUp()
    {
        ClearViewsAndFields();
    }
}
