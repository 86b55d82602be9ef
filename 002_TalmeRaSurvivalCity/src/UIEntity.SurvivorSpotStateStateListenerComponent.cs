public sealed partial class UIEntity {

    /// <summary>
    /// Casts the component at this slot to the spot-state-state listener type. Because the getter
    /// checks nothing, test hasSurvivorSpotStateStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateStateListenerComponent survivorSpotStateStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSpotStateStateListener); } }
    /// <summary>
    /// True only while this listener's slot is filled.
    /// </summary>
    public bool hasSurvivorSpotStateStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSpotStateStateListener); } }

    /// <summary>
    /// Both fields are set on the component from CreateComponent before AddComponent attaches it.
    /// The target is a CoreEntityId.
    /// </summary>
    public void AddSurvivorSpotStateStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotStateStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotStateStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build as Add, finished with ReplaceComponent so it can overwrite an existing component.
    /// Both the target and the listener come only from the arguments.
    /// </summary>
    public void ReplaceSurvivorSpotStateStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotStateStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotStateStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotStateStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Frees the spot-state-state listener slot by index.
    /// </summary>
    public void RemoveSurvivorSpotStateStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSpotStateStateListener);
    }
}
