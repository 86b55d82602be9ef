/*
 * Manages the switch-account UI-info listener on a UI entity. The component holds just the
 * listener and sits at the SwitchAccountUIInfoUniqueStateListener index, apart from the
 * SwitchAccountUIInfo data slot.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchAccountUIInfoUniqueStateListenerComponent switchAccountUIInfoUniqueStateListener
    {
        get
        {
            return (SwitchAccountUIInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SwitchAccountUIInfoUniqueStateListener);
        }
    }

    public bool hasSwitchAccountUIInfoUniqueStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwitchAccountUIInfoUniqueStateListener);
        }
    }

    /// <summary>
    /// The listener goes straight into the new component, with no null check before AddComponent.
    /// </summary>
    public void AddSwitchAccountUIInfoUniqueStateListener(ISwitchAccountUIInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.SwitchAccountUIInfoUniqueStateListener;
        var component = CreateComponent<SwitchAccountUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSwitchAccountUIInfoUniqueStateListener(ISwitchAccountUIInfoUniqueStateListener newListener)
    {
        // Each call makes a new component rather than changing the attached one, then passes it to
        // ReplaceComponent.
        int index = UIComponentsLookup.SwitchAccountUIInfoUniqueStateListener;
        var component = CreateComponent<SwitchAccountUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchAccountUIInfoUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.SwitchAccountUIInfoUniqueStateListener);
    }
}
