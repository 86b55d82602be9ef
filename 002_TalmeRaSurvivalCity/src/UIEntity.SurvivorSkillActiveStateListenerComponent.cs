public sealed partial class UIEntity {

    /// <summary>
    /// Returns the slot's component cast to the active-state listener type, with no check that the
    /// slot is filled. Test hasSurvivorSkillActiveStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActiveStateListenerComponent survivorSkillActiveStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActiveStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSkillActiveStateListener); } }
    /// <summary>
    /// True when the entity holds a component at this listener's lookup index.
    /// </summary>
    public bool hasSurvivorSkillActiveStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSkillActiveStateListener); } }

    /// <summary>
    /// Pairs a CoreEntityId target with a listener in a component from CreateComponent, and fills
    /// both fields before AddComponent attaches it.
    /// </summary>
    public void AddSurvivorSkillActiveStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillActiveStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillActiveStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActiveStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same steps as Add except for the final ReplaceComponent call. The target id must be supplied
    /// again, because the old component's values are not reused.
    /// </summary>
    public void ReplaceSurvivorSkillActiveStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillActiveStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillActiveStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActiveStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the active-state listener slot by index.
    /// </summary>
    public void RemoveSurvivorSkillActiveStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSkillActiveStateListener);
    }
}
