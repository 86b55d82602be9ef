public sealed partial class UIEntity {

    /// <summary>
    /// Returns the slot's component cast to the start-menu-item event listener type. Check
    /// hasSurvivorStartMenuItemEventListener first, because no presence test is made here.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemEventListenerComponent survivorStartMenuItemEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorStartMenuItemEventListener); } }
    /// <summary>
    /// Asks HasComponent about the slot the getter casts from.
    /// </summary>
    public bool hasSurvivorStartMenuItemEventListener { get { return HasComponent(UIComponentsLookup.SurvivorStartMenuItemEventListener); } }

    /// <summary>
    /// Carries only a listener and no target id, so the one assignment happens before AddComponent
    /// attaches the component.
    /// </summary>
    public void AddSurvivorStartMenuItemEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorStartMenuItemEventListener newListener) {
        var index = UIComponentsLookup.SurvivorStartMenuItemEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh one-field component and swaps it in with ReplaceComponent, so whatever
    /// listener was in the slot before is replaced.
    /// </summary>
    public void ReplaceSurvivorStartMenuItemEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorStartMenuItemEventListener newListener) {
        var index = UIComponentsLookup.SurvivorStartMenuItemEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStartMenuItemEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the start-menu-item event listener slot.
    /// </summary>
    public void RemoveSurvivorStartMenuItemEventListener() {
        RemoveComponent(UIComponentsLookup.SurvivorStartMenuItemEventListener);
    }
}
