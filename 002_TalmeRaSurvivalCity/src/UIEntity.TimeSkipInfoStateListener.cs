/*
 * Handles the time-skip-info listener of a UI entity. Its component holds only a listener and is
 * kept at its own lookup index, apart from the TimeSkipInfo data slot, with a getter, a has-check,
 * Add, Replace and Remove.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public TimeSkipInfoUniqueStateListenerComponent timeSkipInfoUniqueStateListener
    {
        get
        {
            // Casts the component at this index to the listener type; any other component type
            // there throws InvalidCastException.
            return (TimeSkipInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TimeSkipInfoUniqueStateListener);
        }
    }

    public bool hasTimeSkipInfoUniqueStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.TimeSkipInfoUniqueStateListener);
        }
    }

    public void AddTimeSkipInfoUniqueStateListener(ITimeSkipInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.TimeSkipInfoUniqueStateListener;
        var component = CreateComponent<TimeSkipInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceTimeSkipInfoUniqueStateListener(ITimeSkipInfoUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.TimeSkipInfoUniqueStateListener;
        // A new component is built on each call, so the previous listener is not carried over.
        var component = CreateComponent<TimeSkipInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeSkipInfoUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.TimeSkipInfoUniqueStateListener);
    }
}
