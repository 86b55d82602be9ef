public sealed partial class UIEntity {

    public TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateStateListenerComponent survivorTemplateStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorTemplateStateListener); } }
    public bool hasSurvivorTemplateStateListener { get { return HasComponent(UIComponentsLookup.SurvivorTemplateStateListener); } }

    /// <summary>
    /// Builds the template-state listener component with a CoreEntityId target and a listener. Both
    /// are set before AddComponent, so it is attached complete.
    /// </summary>
    public void AddSurvivorTemplateStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorTemplateStateListener newListener) {
        var index = UIComponentsLookup.SurvivorTemplateStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorTemplateStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }
}
