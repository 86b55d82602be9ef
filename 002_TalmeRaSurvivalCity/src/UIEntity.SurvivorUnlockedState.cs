/*
 * Attaches, swaps, reads and clears the survivor-unlocked listener on a UI entity, keeping the
 * target entity id and the listener together in one component at the slot UIComponentsLookup
 * names.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{
    public SurvivorUnlockedStateListenerComponent survivorUnlockedStateListener
    {
        get
        {
            return (SurvivorUnlockedStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorUnlockedStateListener);
        }
    }

    public bool hasSurvivorUnlockedStateListener
    {
        get
        {
            // Callers can test this before reading survivorUnlockedStateListener, which casts
            // whatever sits at the same index.
            return HasComponent(UIComponentsLookup.SurvivorUnlockedStateListener);
        }
    }

    public void AddSurvivorUnlockedStateListener(CoreEntityId newTargetEntityId, ISurvivorUnlockedStateListener newListener)
    {
        int index = UIComponentsLookup.SurvivorUnlockedStateListener;
        var component = CreateComponent<SurvivorUnlockedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, this hands a freshly built component to ReplaceComponent rather than editing the
    /// existing one, so both fields are overwritten together.
    /// </summary>
    public void ReplaceSurvivorUnlockedStateListener(CoreEntityId newTargetEntityId, ISurvivorUnlockedStateListener newListener)
    {
        int index = UIComponentsLookup.SurvivorUnlockedStateListener;
        var component = CreateComponent<SurvivorUnlockedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorUnlockedStateListener()
    {
        RemoveComponent(UIComponentsLookup.SurvivorUnlockedStateListener);
    }
}
