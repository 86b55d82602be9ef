/*
 * Manages the survivor-weapon listener slot of a UI entity. The properties read the slot, Add and
 * Replace build a component holding the target id and the listener, and Remove clears it.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{
    public SurvivorWeaponStateListenerComponent survivorWeaponStateListener
    {
        get
        {
            return (SurvivorWeaponStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorWeaponStateListener);
        }
    }

    public bool hasSurvivorWeaponStateListener
    {
        get
        {
            return HasComponent(UIComponentsLookup.SurvivorWeaponStateListener);
        }
    }

    public void AddSurvivorWeaponStateListener(CoreEntityId newTargetEntityId, ISurvivorWeaponStateListener newListener)
    {
        // Both fields are set before AddComponent, so the component is handed over complete;
        // neither argument is checked for null or default.
        int index = UIComponentsLookup.SurvivorWeaponStateListener;
        var component = CreateComponent<SurvivorWeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes the same two arguments as Add but calls ReplaceComponent instead of AddComponent,
    /// which gives a path for callers whose slot may already be filled.
    /// </summary>
    public void ReplaceSurvivorWeaponStateListener(CoreEntityId newTargetEntityId, ISurvivorWeaponStateListener newListener)
    {
        int index = UIComponentsLookup.SurvivorWeaponStateListener;
        var component = CreateComponent<SurvivorWeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorWeaponStateListener()
    {
        RemoveComponent(UIComponentsLookup.SurvivorWeaponStateListener);
    }
}
