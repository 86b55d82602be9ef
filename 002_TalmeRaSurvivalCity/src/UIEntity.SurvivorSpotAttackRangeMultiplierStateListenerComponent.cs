public sealed partial class UIEntity {

    /// <summary>
    /// Returns the slot's component cast to the attack-range-multiplier listener type. Nothing here
    /// checks whether the slot is filled, so test hasSurvivorSpotAttackRangeMultiplierStateListener
    /// first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotAttackRangeMultiplierStateListenerComponent survivorSpotAttackRangeMultiplierStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotAttackRangeMultiplierStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSpotAttackRangeMultiplierStateListener); } }
    /// <summary>
    /// Reports whether a component sits at this listener's lookup index.
    /// </summary>
    public bool hasSurvivorSpotAttackRangeMultiplierStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSpotAttackRangeMultiplierStateListener); } }

    public void AddSurvivorSpotAttackRangeMultiplierStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotAttackRangeMultiplierStateListener newListener) {
        // The index is held in a local, so CreateComponent and AddComponent work on the same slot.
        var index = UIComponentsLookup.SurvivorSpotAttackRangeMultiplierStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotAttackRangeMultiplierStateListenerComponent>(index);
        // The target id and listener are assigned before the component is attached, so the
        // component is never added with only one of them set.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds the component exactly as Add does but hands it to ReplaceComponent. Both fields come
    /// from the arguments, so nothing is inherited from the component being replaced.
    /// </summary>
    public void ReplaceSurvivorSpotAttackRangeMultiplierStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotAttackRangeMultiplierStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotAttackRangeMultiplierStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotAttackRangeMultiplierStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the attack-range-multiplier listener by index.
    /// </summary>
    public void RemoveSurvivorSpotAttackRangeMultiplierStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSpotAttackRangeMultiplierStateListener);
    }
}
