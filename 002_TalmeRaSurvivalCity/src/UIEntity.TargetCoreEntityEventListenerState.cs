/*
 * Gives a UI entity typed access to its target-core-entity event listener. The component holds
 * only the listener at its own lookup index, and is handled by a getter, a has-check, Add, Replace
 * and Remove.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public TargetCoreEntityEventListenerComponent targetCoreEntityEventListener
    {
        get
        {
            return (TargetCoreEntityEventListenerComponent)GetComponent(UIComponentsLookup.TargetCoreEntityEventListener);
        }
    }

    public bool hasTargetCoreEntityEventListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.TargetCoreEntityEventListener);
        }
    }

    public void AddTargetCoreEntityEventListener(ITargetCoreEntityEventListener newListener)
    {
        int index = UIComponentsLookup.TargetCoreEntityEventListener;
        // The component is created and attached with the same index, so its type and slot match;
        // the listener itself is not checked for null.
        var component = CreateComponent<TargetCoreEntityEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceTargetCoreEntityEventListener(ITargetCoreEntityEventListener newListener)
    {
        int index = UIComponentsLookup.TargetCoreEntityEventListener;
        var component = CreateComponent<TargetCoreEntityEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal works by index alone, so no listener has to be passed.
    /// </summary>
    public void RemoveTargetCoreEntityEventListener()
    {
        RemoveComponent(UIComponentsLookup.TargetCoreEntityEventListener);
    }
}
