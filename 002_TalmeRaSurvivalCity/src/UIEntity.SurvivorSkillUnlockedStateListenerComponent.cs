public sealed partial class UIEntity {

    /// <summary>
    /// Reads the unlocked-state listener slot and casts it to its component type. The cast is made
    /// whether or not the slot is filled, so call hasSurvivorSkillUnlockedStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillUnlockedStateListenerComponent survivorSkillUnlockedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillUnlockedStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorSkillUnlockedStateListener); } }
    /// <summary>
    /// Asks HasComponent about the slot the getter reads.
    /// </summary>
    public bool hasSurvivorSkillUnlockedStateListener { get { return HasComponent(UIComponentsLookup.SurvivorSkillUnlockedStateListener); } }

    /// <summary>
    /// Both fields are written to the fresh component before AddComponent, so the CoreEntityId
    /// target and the listener go in together.
    /// </summary>
    public void AddSurvivorSkillUnlockedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillUnlockedStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillUnlockedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillUnlockedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Uses ReplaceComponent instead of AddComponent, so it fits an entity that may already hold
    /// this component. Both values are taken fresh from the arguments.
    /// </summary>
    public void ReplaceSurvivorSkillUnlockedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorSkillUnlockedStateListener newListener) {
        var index = UIComponentsLookup.SurvivorSkillUnlockedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorSkillUnlockedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component at this listener's index.
    /// </summary>
    public void RemoveSurvivorSkillUnlockedStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorSkillUnlockedStateListener);
    }
}
