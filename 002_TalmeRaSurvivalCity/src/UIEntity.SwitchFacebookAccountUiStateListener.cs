/*
 * Manages the Facebook switch-account UI-info listener of a UI entity. It is a listener-only
 * component at its own lookup index, separate from the slot holding the Facebook account name and
 * level, with a getter, a has-check, Add, Replace and Remove.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SwitchFacebookAccountUIInfoUniqueStateListenerComponent switchFacebookAccountUIInfoUniqueStateListener
    {
        get
        {
            // The cast expects exactly this listener component type at the index; a different type
            // there throws InvalidCastException.
            return (SwitchFacebookAccountUIInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SwitchFacebookAccountUIInfoUniqueStateListener);
        }
    }

    public bool hasSwitchFacebookAccountUIInfoUniqueStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SwitchFacebookAccountUIInfoUniqueStateListener);
        }
    }

    public void AddSwitchFacebookAccountUIInfoUniqueStateListener(ISwitchFacebookAccountUIInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.SwitchFacebookAccountUIInfoUniqueStateListener;
        var component = CreateComponent<SwitchFacebookAccountUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSwitchFacebookAccountUIInfoUniqueStateListener(ISwitchFacebookAccountUIInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.SwitchFacebookAccountUIInfoUniqueStateListener;
        // Add and Replace both take only the listener and differ only in which call receives the
        // new component: ReplaceComponent here, AddComponent in Add.
        var component = CreateComponent<SwitchFacebookAccountUIInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSwitchFacebookAccountUIInfoUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.SwitchFacebookAccountUIInfoUniqueStateListener);
    }
}
