public sealed partial class UIEntity {

    /// <summary>
    /// Casts the details-window unique listener slot's component. No presence check is made, so
    /// call hasSurvivorsDetailsWindowUniqueStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SurvivorsDetailsWindowUniqueStateListenerComponent survivorsDetailsWindowUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorsDetailsWindowUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorsDetailsWindowUniqueStateListener); } }
    /// <summary>
    /// True when the slot the getter reads is filled.
    /// </summary>
    public bool hasSurvivorsDetailsWindowUniqueStateListener { get { return HasComponent(UIComponentsLookup.SurvivorsDetailsWindowUniqueStateListener); } }

    /// <summary>
    /// Takes no target entity id, only a listener, which is stored on the created component before
    /// AddComponent attaches it.
    /// </summary>
    public void AddSurvivorsDetailsWindowUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorsDetailsWindowUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorsDetailsWindowUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorsDetailsWindowUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component holding only the given listener and swaps it in with
    /// ReplaceComponent, so the previous listener is dropped.
    /// </summary>
    public void ReplaceSurvivorsDetailsWindowUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorsDetailsWindowUniqueStateListener newListener) {
        var index = UIComponentsLookup.SurvivorsDetailsWindowUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SurvivorsDetailsWindowUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the details-window unique listener slot by index.
    /// </summary>
    public void RemoveSurvivorsDetailsWindowUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.SurvivorsDetailsWindowUniqueStateListener);
    }
}
