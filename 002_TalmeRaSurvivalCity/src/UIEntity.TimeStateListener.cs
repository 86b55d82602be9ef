/*
 * Manages the time listener slot of a UI entity through a listener-only component at
 * UIComponentsLookup.TimeUniqueStateListener. The properties read it, Add attaches it, Replace
 * swaps it and Remove clears it.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public TimeUniqueStateListenerComponent timeUniqueStateListener
    {
        get
        {
            return (TimeUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TimeUniqueStateListener);
        }
    }

    public bool hasTimeUniqueStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.TimeUniqueStateListener);
        }
    }

    public void AddTimeUniqueStateListener(ITimeUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.TimeUniqueStateListener;
        var component = CreateComponent<TimeUniqueStateListenerComponent>(index);
        // The listener is stored unchecked, and the filled component goes to AddComponent under
        // the same index it was created with.
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceTimeUniqueStateListener(ITimeUniqueStateListener newListener)
    {
        int index = UIComponentsLookup.TimeUniqueStateListener;
        var component = CreateComponent<TimeUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Needs no argument, since removal goes by index only.
    /// </summary>
    public void RemoveTimeUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.TimeUniqueStateListener);
    }
}
