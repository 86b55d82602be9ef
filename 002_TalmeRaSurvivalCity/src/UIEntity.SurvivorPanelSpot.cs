public sealed partial class UIEntity {
    /// <summary>
    /// Builds a fresh component from the entity's pool for this index and swaps it in, so any
    /// previously attached listener is dropped rather than mutated.
    /// </summary>
    public void ReplaceSurvivorPanelSpotEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorPanelSpotEventListener newListener) {
        var index = UIComponentsLookup.SurvivorPanelSpotEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorPanelSpotEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing a component the entity does not have is not checked here; Entitas treats that as an
    /// error.
    /// </summary>
    public void RemoveSurvivorPanelSpotEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorPanelSpotEventListener);
    }
}
