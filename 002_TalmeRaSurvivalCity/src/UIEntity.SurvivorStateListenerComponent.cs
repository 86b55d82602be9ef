public sealed partial class UIEntity {

    /// <summary>
    /// Reads the survivor-state listener slot and casts it with no presence check. Test
    /// hasSurvivorStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorStateListenerComponent survivorStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorStateListener); } }
    /// <summary>
    /// Checks the slot the getter reads.
    /// </summary>
    public bool hasSurvivorStateListener { get { return HasComponent(UIComponentsLookup.SurvivorStateListener); } }

    /// <summary>
    /// Fills the CoreEntityId target and the listener before AddComponent, so the component arrives
    /// on the entity complete.
    /// </summary>
    public void AddSurvivorStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component from both arguments and passes it to ReplaceComponent. The old target
    /// id is not reused, so callers supply it again.
    /// </summary>
    public void ReplaceSurvivorStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the survivor-state listener by index.
    /// </summary>
    public void RemoveSurvivorStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorStateListener);
    }
}
