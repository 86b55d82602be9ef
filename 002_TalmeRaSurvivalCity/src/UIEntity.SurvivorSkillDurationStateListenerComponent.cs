public sealed partial class UIEntity {

    /// <summary>
    /// Casts the slot's component to the duration-state listener type. The cast runs without a
    /// presence test, so check hasSurvivorSkillDurationStateListener beforehand.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillDurationStateListenerComponent survivorSkillDurationStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillDurationStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSkillDurationStateListener); } }
    /// <summary>
    /// Tests the same index that the getter and the Add, Replace and Remove methods use.
    /// </summary>
    public bool hasSurvivorSkillDurationStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSkillDurationStateListener); } }

    /// <summary>
    /// Fills targetEntityId and listener on the component from CreateComponent, then attaches it
    /// with AddComponent, so it is never attached half-set.
    /// </summary>
    public void AddSurvivorSkillDurationStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillDurationStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillDurationStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillDurationStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rebuilds the whole component from the two arguments and swaps it in with ReplaceComponent.
    /// Neither field carries over from the previous component.
    /// </summary>
    public void ReplaceSurvivorSkillDurationStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillDurationStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillDurationStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillDurationStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Empties the duration-state listener slot by index.
    /// </summary>
    public void RemoveSurvivorSkillDurationStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSkillDurationStateListener);
    }
}
