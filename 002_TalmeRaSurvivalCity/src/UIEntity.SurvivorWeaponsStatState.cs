/*
 * Reads, attaches, swaps and clears the survivor weapons-stat listener on a UI entity. Every
 * accessor here targets the single index UIComponentsLookup.SurvivorWeaponsStatStateListener, and
 * the mutators store a target entity id beside the listener.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{
    public SurvivorWeaponsStatStateListenerComponent survivorWeaponsStatStateListener
    {
        get
        {
            // A component of another type at this index fails the cast with InvalidCastException
            // rather than returning quietly.
            return (SurvivorWeaponsStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorWeaponsStatStateListener);
        }
    }

    public bool hasSurvivorWeaponsStatStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SurvivorWeaponsStatStateListener);
        }
    }

    public void AddSurvivorWeaponsStatStateListener(CoreEntityId newTargetEntityId, ISurvivorWeaponsStatStateListener newListener)
    {
        int index = UIComponentsLookup.SurvivorWeaponsStatStateListener;
        var component = CreateComponent<SurvivorWeaponsStatStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorWeaponsStatStateListener(CoreEntityId newTargetEntityId, ISurvivorWeaponsStatStateListener newListener)
    {
        // A new component is created on each call, so the listener and target id from an earlier
        // call are not merged in.
        int index = UIComponentsLookup.SurvivorWeaponsStatStateListener;
        var component = CreateComponent<SurvivorWeaponsStatStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWeaponsStatStateListener()
    {
        RemoveComponent(UIComponentsLookup.SurvivorWeaponsStatStateListener);
    }
}
