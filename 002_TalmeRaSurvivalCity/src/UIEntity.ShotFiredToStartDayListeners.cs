//
// The listener part of the generated UI entity code for indices 669 to 694, which the first
// commit lacks: accessors for the systems that call these listeners, and the Add/Replace
// methods that views call to register one.
//

/// <summary>
/// Listener accessors for the UI entity between ShotFiredGroupEventListener and
/// StartDayResponseCommandGroupEventListener, in the shape of the other generated parts.
/// </summary>
public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// Registers a listener by wrapping it in a component. Replace works whether or not one is
    /// already registered, so calling it again swaps the listener instead of failing.
    /// </summary>
    public void ReplaceShotFiredGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IShotFiredGroupEventListener newListener) {
        var index = UIComponentsLookup.ShotFiredGroupEventListener;
        // CreateComponent may hand back a pooled instance rather than a new one, so the listener
        // field is set on every call to overwrite any old value.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ShotFiredGroupEventListenerComponent>(index);
        component.listener = newListener;
        // ReplaceComponent adds the component when absent and swaps it in when present, so the
        // entity holds one listener for this index.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only a reader here. The cast assumes the component at this index is of this type, and
    /// reading without the component throws, so check hasShotFiredStateListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShotFiredStateListenerComponent shotFiredStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShotFiredStateListenerComponent)GetComponent(UIComponentsLookup.ShotFiredStateListener); } }
    public bool hasShotFiredStateListener { get { return HasComponent(UIComponentsLookup.ShotFiredStateListener); } }

    /// <summary>
    /// Read-only in this class, like the other accessors that have no Add or Replace method.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShowLoadingScreenStateListenerComponent showLoadingScreenStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShowLoadingScreenStateListenerComponent)GetComponent(UIComponentsLookup.ShowLoadingScreenStateListener); } }
    public bool hasShowLoadingScreenStateListener { get { return HasComponent(UIComponentsLookup.ShowLoadingScreenStateListener); } }

    public TalmeRa.SurvivalCity.Unity.UI.SimulationTimeScaleUniqueStateListenerComponent simulationTimeScaleUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SimulationTimeScaleUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SimulationTimeScaleUniqueStateListener); } }
    public bool hasSimulationTimeScaleUniqueStateListener { get { return HasComponent(UIComponentsLookup.SimulationTimeScaleUniqueStateListener); } }

    /// <summary>
    /// Uses Replace, not Add, so registering a second view overwrites the first listener rather
    /// than throwing.
    /// </summary>
    public void ReplaceSimulationTimeScaleUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISimulationTimeScaleUniqueStateListener newListener) {
        var index = UIComponentsLookup.SimulationTimeScaleUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SimulationTimeScaleUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Read-only here; guard with hasSimulationTimeUniqueStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SimulationTimeUniqueStateListenerComponent simulationTimeUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SimulationTimeUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SimulationTimeUniqueStateListener); } }
    public bool hasSimulationTimeUniqueStateListener { get { return HasComponent(UIComponentsLookup.SimulationTimeUniqueStateListener); } }

    /// <summary>
    /// Read-only in this class; check hasSkipTimeActionUniqueStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionUniqueStateListenerComponent skipTimeActionUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SkipTimeActionUniqueStateListener); } }
    public bool hasSkipTimeActionUniqueStateListener { get { return HasComponent(UIComponentsLookup.SkipTimeActionUniqueStateListener); } }

    /// <summary>
    /// The has property only reports that the component is present; it does not check that the
    /// stored listener is non-null.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SkipTimeByAdCommandGroupEventListenerComponent skipTimeByAdCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SkipTimeByAdCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SkipTimeByAdCommandGroupEventListener); } }
    public bool hasSkipTimeByAdCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.SkipTimeByAdCommandGroupEventListener); } }

    /// <summary>
    /// Uses Add rather than Replace: a second call while the component is present throws, so a view
    /// must register at most once per entity or remove the component first.
    /// </summary>
    public void AddSkipTimeByAdCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISkipTimeByAdCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.SkipTimeByAdCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SkipTimeByAdCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        // AddComponent requires the index to be empty; unlike ReplaceComponent, it never swaps an
        // existing listener.
        AddComponent(index, component);
    }

    /// <summary>
    /// Throws when read before AddSkipTimeCommandGroupEventListener has run.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SkipTimeCommandGroupEventListenerComponent skipTimeCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SkipTimeCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SkipTimeCommandGroupEventListener); } }
    public bool hasSkipTimeCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.SkipTimeCommandGroupEventListener); } }

    /// <summary>
    /// Has the same shape as AddSkipTimeByAdCommandGroupEventListener but uses its own index, so
    /// one entity can hold both listeners at once.
    /// </summary>
    public void AddSkipTimeCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISkipTimeCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.SkipTimeCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SkipTimeCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Read-only in this class, which has no registration method for it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectConnectedUniqueStateListenerComponent socialConnectConnectedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SocialConnectConnectedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SocialConnectConnectedUniqueStateListener); } }
    public bool hasSocialConnectConnectedUniqueStateListener { get { return HasComponent(UIComponentsLookup.SocialConnectConnectedUniqueStateListener); } }

    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIUniqueStateListenerComponent socialConnectSwitchAccountsUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SocialConnectSwitchAccountsUIUniqueStateListener); } }
    public bool hasSocialConnectSwitchAccountsUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.SocialConnectSwitchAccountsUIUniqueStateListener); } }

    public TalmeRa.SurvivalCity.Unity.UI.SoundMutedUniqueStateListenerComponent soundMutedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SoundMutedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SoundMutedUniqueStateListener); } }
    public bool hasSoundMutedUniqueStateListener { get { return HasComponent(UIComponentsLookup.SoundMutedUniqueStateListener); } }

    /// <summary>
    /// Registers at most once per entity; soundMutedUniqueStateListener then returns the component
    /// wrapping this listener.
    /// </summary>
    public void AddSoundMutedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ISoundMutedUniqueStateListener newListener) {
        var index = UIComponentsLookup.SoundMutedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SoundMutedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reading startDayCommandGroupEventListener before AddStartDayCommandGroupEventListener
    /// throws, since GetComponent needs the component present.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartDayCommandGroupEventListenerComponent startDayCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StartDayCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartDayCommandGroupEventListener); } }
    public bool hasStartDayCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartDayCommandGroupEventListener); } }

    /// <summary>
    /// Each call fetches a component for this index and sets its listener before AddComponent, so
    /// the entity never holds the component with a stale or unset listener.
    /// </summary>
    public void AddStartDayCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IStartDayCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.StartDayCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.StartDayCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pairs with ReplaceStartDayInfoUniqueStateListener below; until that runs, the has check is
    /// false and this getter throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartDayInfoUniqueStateListenerComponent startDayInfoUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StartDayInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StartDayInfoUniqueStateListener); } }
    public bool hasStartDayInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.StartDayInfoUniqueStateListener); } }

    /// <summary>
    /// Follows the Replace pattern of ReplaceShotFiredGroupEventListener: the first call adds the
    /// component, and later calls swap the listener.
    /// </summary>
    public void ReplaceStartDayInfoUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStartDayInfoUniqueStateListener newListener) {
        var index = UIComponentsLookup.StartDayInfoUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.StartDayInfoUniqueStateListenerComponent>(index);
        component.listener = newListener;
        // Replacing raises the entity's component change event, so anything reacting to this index
        // sees the new listener.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only a getter here. With no component at this index it throws, and the cast expects
    /// StartDayResponseCommandGroupEventListenerComponent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartDayResponseCommandGroupEventListenerComponent startDayResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StartDayResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartDayResponseCommandGroupEventListener); } }
}
