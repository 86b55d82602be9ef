public sealed partial class UIEntity {

    /// <summary>
    /// Casts this slot's component to the starving-balance unique listener type. No presence check
    /// is made, so test hasSurvivorStarvingBalanceValuesUniqueStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorStarvingBalanceValuesUniqueStateListenerComponent survivorStarvingBalanceValuesUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorStarvingBalanceValuesUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorStarvingBalanceValuesUniqueStateListener); } }
    /// <summary>
    /// Reports whether the unique listener slot is filled.
    /// </summary>
    public bool hasSurvivorStarvingBalanceValuesUniqueStateListener { get { return HasComponent(UIComponentsLookup.SurvivorStarvingBalanceValuesUniqueStateListener); } }

    /// <summary>
    /// This unique-state listener takes no target entity id, only a listener, which is set on the
    /// created component before AddComponent.
    /// </summary>
    public void AddSurvivorStarvingBalanceValuesUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorStarvingBalanceValuesUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStarvingBalanceValuesUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStarvingBalanceValuesUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the slot's component with a new one holding only the given listener. Nothing is
    /// carried over from the old component.
    /// </summary>
    public void ReplaceSurvivorStarvingBalanceValuesUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorStarvingBalanceValuesUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorStarvingBalanceValuesUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorStarvingBalanceValuesUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the starving-balance unique listener slot.
    /// </summary>
    public void RemoveSurvivorStarvingBalanceValuesUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorStarvingBalanceValuesUniqueStateListener);
    }
}
