public sealed partial class UIEntity {

    /// <summary>
    /// Casts the slot's component to the spot-event listener type with no presence check. Guard
    /// reads with hasSurvivorSpotEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotEventListenerComponent survivorSpotEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorSpotEventListener); } }
    /// <summary>
    /// Checks the same slot the getter reads.
    /// </summary>
    public bool hasSurvivorSpotEventListener { get { return HasComponent(UIComponentsLookup.SurvivorSpotEventListener); } }

    /// <summary>
    /// This component carries only a listener and no target entity id, so the listener is the one
    /// field set before AddComponent.
    /// </summary>
    public void AddSurvivorSpotEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotEventListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Puts a new single-field component into the slot via ReplaceComponent. Nothing from the
    /// replaced component is carried over.
    /// </summary>
    public void ReplaceSurvivorSpotEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorSpotEventListener newListener) {
        var index = UIComponentsLookup.SurvivorSpotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSpotEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the spot-event listener slot.
    /// </summary>
    public void RemoveSurvivorSpotEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSpotEventListener);
    }
}
