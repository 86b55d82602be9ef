public sealed partial class UIEntity {

    /// <summary>
    /// Reads the spot-state listener slot and casts the result. No presence check is made, so call
    /// hasSurvivorSpotStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateListenerComponent survivorSpotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSpotStateListener); } }
    /// <summary>
    /// Uses the lookup index shared by every member of this listener.
    /// </summary>
    public bool hasSurvivorSpotStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSpotStateListener); } }

    /// <summary>
    /// Writes the CoreEntityId target and the listener onto the created component before
    /// AddComponent, so the component is attached fully filled.
    /// </summary>
    public void AddSurvivorSpotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the component in this slot with one built from both arguments. The previous target
    /// id is not kept, so it must be passed again.
    /// </summary>
    public void ReplaceSurvivorSpotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the spot-state listener component by index.
    /// </summary>
    public void RemoveSurvivorSpotStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSpotStateListener);
    }
}
