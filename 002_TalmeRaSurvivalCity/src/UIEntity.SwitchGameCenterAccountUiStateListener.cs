/*
 * Attaches, swaps, reads and clears the Game Center switch-account UI-info listener of a UI
 * entity. The component carries only the listener and lives at its own lookup index, separate from
 * the Game Center name-and-level data slot.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchGameCenterAccountUIInfoUniqueStateListenerComponent switchGameCenterAccountUIInfoUniqueStateListener
    {
        get
        {
            return (SwitchGameCenterAccountUIInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SwitchGameCenterAccountUIInfoUniqueStateListener);
        }
    }

    public bool hasSwitchGameCenterAccountUIInfoUniqueStateListener
    {
        get
        {
            // Use this before reading the listener property where the slot may be unset; the
            // getter's cast throws InvalidCastException for any other component type at this
            // index.
            return HasComponent(UIComponentsLookup.SwitchGameCenterAccountUIInfoUniqueStateListener);
        }
    }

    public void AddSwitchGameCenterAccountUIInfoUniqueStateListener(ISwitchGameCenterAccountUIInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.SwitchGameCenterAccountUIInfoUniqueStateListener;
        var component = CreateComponent<SwitchGameCenterAccountUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSwitchGameCenterAccountUIInfoUniqueStateListener(ISwitchGameCenterAccountUIInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.SwitchGameCenterAccountUIInfoUniqueStateListener;
        // Builds a new component and hands it to ReplaceComponent instead of editing the one
        // already attached.
        var component = CreateComponent<SwitchGameCenterAccountUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchGameCenterAccountUIInfoUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.SwitchGameCenterAccountUIInfoUniqueStateListener);
    }
}
