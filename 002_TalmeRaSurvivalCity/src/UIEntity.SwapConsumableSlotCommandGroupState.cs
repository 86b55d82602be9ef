/*
 * Handles the swap-consumable-slot command-group event listener of a UI entity. The component
 * stores only a listener, with no target entity id, and is read, attached, replaced and removed at
 * one lookup index.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{
    public SwapConsumableSlotCommandGroupEventListenerComponent swapConsumableSlotCommandGroupEventListener
    {
        get
        {
            return (SwapConsumableSlotCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SwapConsumableSlotCommandGroupEventListener);
        }
    }

    public bool hasSwapConsumableSlotCommandGroupEventListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwapConsumableSlotCommandGroupEventListener);
        }
    }

    /// <summary>
    /// The listener is stored exactly as passed; this method does not reject a null value.
    /// </summary>
    public void AddSwapConsumableSlotCommandGroupEventListener(ISwapConsumableSlotCommandGroupEventListener newListener)
    {
        int index = UIComponentsLookup.SwapConsumableSlotCommandGroupEventListener;
        var component = CreateComponent<SwapConsumableSlotCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSwapConsumableSlotCommandGroupEventListener(ISwapConsumableSlotCommandGroupEventListener newListener)
    {
        int index = UIComponentsLookup.SwapConsumableSlotCommandGroupEventListener;
        // Builds a new component instead of editing the attached one, then lets ReplaceComponent
        // install it at the same index.
        var component = CreateComponent<SwapConsumableSlotCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSwapConsumableSlotCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.SwapConsumableSlotCommandGroupEventListener);
    }
}
