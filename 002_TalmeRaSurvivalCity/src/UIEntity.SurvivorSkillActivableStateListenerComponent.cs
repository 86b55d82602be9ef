public sealed partial class UIEntity {

    /// <summary>
    /// Casts whatever GetComponent returns for this slot to the activable-state listener component.
    /// It does not check that the component is present, so test
    /// hasSurvivorSkillActivableStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivableStateListenerComponent survivorSkillActivableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivableStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSkillActivableStateListener); } }
    /// <summary>
    /// Checks the same lookup index the getter reads, so the two stay in step.
    /// </summary>
    public bool hasSurvivorSkillActivableStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSkillActivableStateListener); } }

    /// <summary>
    /// The CoreEntityId target and the listener are both set on the new component before
    /// AddComponent is called, so the component already holds both values when it is attached.
    /// </summary>
    public void AddSurvivorSkillActivableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillActivableStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillActivableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds the component the same way as Add but ends with ReplaceComponent, for an entity that
    /// may already hold one. Both fields come from the arguments, so pass the target again even
    /// when only the listener changes.
    /// </summary>
    public void ReplaceSurvivorSkillActivableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillActivableStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillActivableStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Frees the slot using the index alone.
    /// </summary>
    public void RemoveSurvivorSkillActivableStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSkillActivableStateListener);
    }
}
