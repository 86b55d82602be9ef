public sealed partial class UIEntity {

    /// <summary>
    /// Casts the slot's component to the start-menu-item state listener type without checking that
    /// it exists. Guard with hasSurvivorStartMenuItemStateListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemStateListenerComponent survivorStartMenuItemStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorStartMenuItemStateListener); } }
    /// <summary>
    /// Shares its index with the getter and the mutators.
    /// </summary>
    public bool hasSurvivorStartMenuItemStateListener { get { return HasComponent(UIComponentsLookup.SurvivorStartMenuItemStateListener); } }

    /// <summary>
    /// Unlike the survivor and skill listeners above, the target here is a MetaEntityId, not a
    /// CoreEntityId. It is stored together with the listener before AddComponent.
    /// </summary>
    public void AddSurvivorStartMenuItemStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorStartMenuItemStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStartMenuItemStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Takes a MetaEntityId like Add does, rebuilds the component from both arguments, and swaps it
    /// in with ReplaceComponent.
    /// </summary>
    public void ReplaceSurvivorStartMenuItemStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorStartMenuItemStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStartMenuItemStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the start-menu-item state listener by index.
    /// </summary>
    public void RemoveSurvivorStartMenuItemStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorStartMenuItemStateListener);
    }
}
