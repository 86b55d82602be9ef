public sealed partial class UIEntity {

    /// <summary>
    /// Casts the slot's component to the speed-stat listener type without checking that it is
    /// present. Use hasSurvivorSpeedStatStateListener to guard reads.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSpeedStatStateListenerComponent survivorSpeedStatStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSpeedStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSpeedStatStateListener); } }
    /// <summary>
    /// Shares its lookup index with the getter and the three mutators below.
    /// </summary>
    public bool hasSurvivorSpeedStatStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSpeedStatStateListener); } }

    /// <summary>
    /// Sets the CoreEntityId target and listener on the created component, then calls AddComponent,
    /// so the component is complete when it reaches the entity.
    /// </summary>
    public void AddSurvivorSpeedStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpeedStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpeedStatStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpeedStatStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a newly built component through ReplaceComponent. A caller changing only the
    /// listener still has to pass the target id, because the old one is not read back.
    /// </summary>
    public void ReplaceSurvivorSpeedStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpeedStatStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpeedStatStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpeedStatStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the speed-stat listener slot.
    /// </summary>
    public void RemoveSurvivorSpeedStatStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSpeedStatStateListener);
    }
}
