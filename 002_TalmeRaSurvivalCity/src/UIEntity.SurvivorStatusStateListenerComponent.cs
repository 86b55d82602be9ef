public sealed partial class UIEntity {

    /// <summary>
    /// Casts the status-state listener slot's component. The getter does not check presence, so use
    /// hasSurvivorStatusStateListener to guard it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorStatusStateListenerComponent survivorStatusStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorStatusStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorStatusStateListener); } }
    /// <summary>
    /// Uses the same lookup index as the getter and the methods below.
    /// </summary>
    public bool hasSurvivorStatusStateListener { get { return HasComponent(UIComponentsLookup.SurvivorStatusStateListener); } }

    /// <summary>
    /// Sets the CoreEntityId target and the listener on the component from CreateComponent, and
    /// only then attaches it with AddComponent.
    /// </summary>
    public void AddSurvivorStatusStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorStatusStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStatusStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStatusStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Follows the same steps as Add but ends with ReplaceComponent, so an existing status listener
    /// in the slot is swapped for the new values.
    /// </summary>
    public void ReplaceSurvivorStatusStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorStatusStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStatusStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStatusStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the status-state listener slot by index.
    /// </summary>
    public void RemoveSurvivorStatusStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorStatusStateListener);
    }
}
