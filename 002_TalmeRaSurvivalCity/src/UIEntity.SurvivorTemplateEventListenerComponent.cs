public sealed partial class UIEntity {

    /// <summary>
    /// Returns the slot's component cast to the template-event listener type, with no check that it
    /// is present. Test hasSurvivorTemplateEventListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateEventListenerComponent survivorTemplateEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorTemplateEventListener); } }
    /// <summary>
    /// Reports whether the template-event slot holds a component.
    /// </summary>
    public bool hasSurvivorTemplateEventListener { get { return HasComponent(UIComponentsLookup.SurvivorTemplateEventListener); } }

    /// <summary>
    /// Holds only a listener with no target id, and that listener is assigned before AddComponent.
    /// </summary>
    public void AddSurvivorTemplateEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorTemplateEventListener newListener) {
        var index = UIComponentsLookup.SurvivorTemplateEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a fresh one-field component through ReplaceComponent, so nothing is kept from the
    /// one it replaces.
    /// </summary>
    public void ReplaceSurvivorTemplateEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorTemplateEventListener newListener) {
        var index = UIComponentsLookup.SurvivorTemplateEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the template-event listener slot.
    /// </summary>
    public void RemoveSurvivorTemplateEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorTemplateEventListener);
    }
}
