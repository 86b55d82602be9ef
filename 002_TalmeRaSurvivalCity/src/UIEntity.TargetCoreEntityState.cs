/*
 * Manages a UI entity's TargetStateListener component, which pairs a target core entity id with a
 * listener. A getter, a has-check, Add, Replace and Remove all work at one lookup index.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public TargetStateListenerComponent targetStateListener
    {
        get
        {
            return (TargetStateListenerComponent)GetComponent(UIComponentsLookup.TargetStateListener);
        }
    }

    public bool hasTargetStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.TargetStateListener);
        }
    }

    public void AddTargetStateListener(CoreEntityId newTargetEntityId, ITargetStateListener newListener)
    {
        int index = UIComponentsLookup.TargetStateListener;
        var component = CreateComponent<TargetStateListenerComponent>(index);
        // The target id and the listener go in together before AddComponent, so on this path the
        // stored listener is never without its id.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceTargetStateListener(CoreEntityId newTargetEntityId, ITargetStateListener newListener)
    {
        // Both values come from the arguments; none of the earlier component's fields are copied
        // into the new one.
        int index = UIComponentsLookup.TargetStateListener;
        var component = CreateComponent<TargetStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveTargetStateListener()
    {
        RemoveComponent(UIComponentsLookup.TargetStateListener);
    }
}
