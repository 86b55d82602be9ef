public sealed partial class UIEntity {

    /// <summary>
    /// Reads the slot by lookup index and casts it to the pending-state listener component. There
    /// is no presence check here, so check hasSurvivorSkillActivationPendingStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivationPendingStateListenerComponent survivorSkillActivationPendingStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivationPendingStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSkillActivationPendingStateListener); } }
    /// <summary>
    /// Reports whether the slot the getter reads is filled.
    /// </summary>
    public bool hasSurvivorSkillActivationPendingStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSkillActivationPendingStateListener); } }

    public void AddSurvivorSkillActivationPendingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillActivationPendingStateListener newListener) {
        // The index is read once and used for both CreateComponent and AddComponent, so the
        // component is made for the same slot it is added to.
        var index = UIComponentsLookup.SurvivorSkillActivationPendingStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivationPendingStateListenerComponent>(index);
        // The target id and listener are assigned before AddComponent, so the component is
        // complete when attached.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Makes a fresh component from both arguments and hands it to ReplaceComponent. Nothing is
    /// kept from the component it replaces.
    /// </summary>
    public void ReplaceSurvivorSkillActivationPendingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillActivationPendingStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillActivationPendingStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillActivationPendingStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the pending-state listener slot by index.
    /// </summary>
    public void RemoveSurvivorSkillActivationPendingStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSkillActivationPendingStateListener);
    }
}
