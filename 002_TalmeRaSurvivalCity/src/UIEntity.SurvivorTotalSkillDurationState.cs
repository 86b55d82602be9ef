/*
 * Gives a UI entity typed access to the survivor total-skill-duration listener slot. The getter
 * and the has-check read the slot named by UIComponentsLookup. Add and Replace build a component
 * that pairs a target entity id with a listener and attach it, and Remove clears the slot.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{

    public SurvivorTotalSkillDurationStateListenerComponent survivorTotalSkillDurationStateListener
    {
        get
        {
            // The cast assumes the slot holds this component type; any other type at that index
            // fails with InvalidCastException.
            return (SurvivorTotalSkillDurationStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorTotalSkillDurationStateListener);
        }
    }

    public bool hasSurvivorTotalSkillDurationStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SurvivorTotalSkillDurationStateListener);
        }
    }

    public void AddSurvivorTotalSkillDurationStateListener(CoreEntityId newTargetEntityId, ISurvivorTotalSkillDurationStateListener newListener)
    {
        // The same index feeds CreateComponent and AddComponent, so the created type and its slot
        // cannot drift apart.
        int index = UIComponentsLookup.SurvivorTotalSkillDurationStateListener;
        var component = CreateComponent<SurvivorTotalSkillDurationStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceSurvivorTotalSkillDurationStateListener(CoreEntityId newTargetEntityId, ISurvivorTotalSkillDurationStateListener newListener)
    {
        int index = UIComponentsLookup.SurvivorTotalSkillDurationStateListener;
        var component = CreateComponent<SurvivorTotalSkillDurationStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorTotalSkillDurationStateListener()
    {
        RemoveComponent(UIComponentsLookup.SurvivorTotalSkillDurationStateListener);
    }
}
