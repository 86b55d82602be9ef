/*
 * Gives the UI entity typed access to a group of its components, each kept in the slot given by a
 * UIComponentsLookup index. Value components get a getter that casts the stored object, a
 * has-check, and Add, Replace and Remove methods. Add and Replace take an instance from the
 * entity's component pool, fill every field from the arguments, and hand it to AddComponent or
 * ReplaceComponent. Three boolean properties treat a component as a flag that is either present or
 * absent. Callers must check the matching has-property first, because Entitas throws when reading
 * or removing an absent component and when adding one twice.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

public partial class UIEntity {

    /// <summary>
    /// Only reports whether the LevelStateListener slot is filled; it reads neither the listener
    /// nor the target id stored there.
    /// </summary>
    public bool hasLevelStateListener { get { return HasComponent(UIComponentsLookup.LevelStateListener); } }

    /// <summary>
    /// Stores the listener together with the CoreEntityId it is tied to, in a single component.
    /// AddComponent throws if this slot is already filled, so an existing registration has to go
    /// through ReplaceLevelStateListener or be removed first.
    /// </summary>
    public void AddLevelStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILevelStateListener newListener) {
        var index = UIComponentsLookup.LevelStateListener;
        // CreateComponent can return a pooled instance that still holds the values of an earlier
        // use, which is why both fields are overwritten before the component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LevelStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // The fields are set before AddComponent because adding raises the entity's
        // component-added event and updates matching groups, so anything reacting to it sees the
        // finished data.
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills an empty slot or swaps in the new instance if one is present, so it works whether or
    /// not a listener is registered. The instance it displaces goes back to the component pool.
    /// </summary>
    public void ReplaceLevelStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILevelStateListener newListener) {
        var index = UIComponentsLookup.LevelStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LevelStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LevelStateListener is present; check hasLevelStateListener first when that is
    /// not certain.
    /// </summary>
    public void RemoveLevelStateListener() {
        RemoveComponent(UIComponentsLookup.LevelStateListener);
    }

    /// <summary>
    /// The cast getter throws when the slot is empty. Do not keep the returned reference across a
    /// Replace or Remove, because the old instance returns to the pool and may later be handed out
    /// with other values.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorCommandGroupEventListenerComponent levelUpSurvivorCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.LevelUpSurvivorCommandGroupEventListener); } }
    public bool hasLevelUpSurvivorCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.LevelUpSurvivorCommandGroupEventListener); } }

    /// <summary>
    /// Unlike the state listeners in this class, this component holds only the listener and no
    /// target entity id.
    /// </summary>
    public void AddLevelUpSurvivorCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILevelUpSurvivorCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.LevelUpSurvivorCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Calling this with the listener that is already stored still creates a new instance and
    /// raises a replace event.
    /// </summary>
    public void ReplaceLevelUpSurvivorCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILevelUpSurvivorCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.LevelUpSurvivorCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is absent; guard with hasLevelUpSurvivorCommandGroupEventListener.
    /// </summary>
    public void RemoveLevelUpSurvivorCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.LevelUpSurvivorCommandGroupEventListener);
    }

    /// <summary>
    /// Reads a slot of its own, separate from the LevelUpSurvivorCommandGroupEventListener slot
    /// above, so registering in one does not fill the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorResponseCommandGroupEventListenerComponent levelUpSurvivorResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.LevelUpSurvivorResponseCommandGroupEventListener); } }
    public bool hasLevelUpSurvivorResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.LevelUpSurvivorResponseCommandGroupEventListener); } }

    /// <summary>
    /// Takes an instance from the pool for this index and assigns its only field before attaching
    /// it; adding a second time without removing throws.
    /// </summary>
    public void AddLevelUpSurvivorResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILevelUpSurvivorResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.LevelUpSurvivorResponseCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of the Add method when a listener may already be registered; the earlier
    /// instance is returned to the pool.
    /// </summary>
    public void ReplaceLevelUpSurvivorResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ILevelUpSurvivorResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.LevelUpSurvivorResponseCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LevelUpSurvivorResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing raises the entity's component-removed event and throws if nothing is registered.
    /// </summary>
    public void RemoveLevelUpSurvivorResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.LevelUpSurvivorResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Throws when no LiftedEventListener is present, so read hasLiftedEventListener before this
    /// getter.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LiftedEventListenerComponent liftedEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LiftedEventListenerComponent)GetComponent(UIComponentsLookup.LiftedEventListener); } }
    public bool hasLiftedEventListener { get { return HasComponent(UIComponentsLookup.LiftedEventListener); } }

    /// <summary>
    /// Holds just the listener reference; a null listener is stored as given, since nothing here
    /// checks the argument.
    /// </summary>
    public void AddLiftedEventListener(TalmeRa.SurvivalCity.Unity.UI.ILiftedEventListener newListener) {
        var index = UIComponentsLookup.LiftedEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LiftedEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the slot is filled, so it suits code that re-registers on every call.
    /// </summary>
    public void ReplaceLiftedEventListener(TalmeRa.SurvivalCity.Unity.UI.ILiftedEventListener newListener) {
        var index = UIComponentsLookup.LiftedEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LiftedEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLiftedEventListener() {
        RemoveComponent(UIComponentsLookup.LiftedEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LiftedStateListenerComponent liftedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LiftedStateListenerComponent)GetComponent(UIComponentsLookup.LiftedStateListener); } }
    public bool hasLiftedStateListener { get { return HasComponent(UIComponentsLookup.LiftedStateListener); } }

    /// <summary>
    /// Ties the listener to one CoreEntityId; both values are written into the same pooled instance
    /// before it is attached.
    /// </summary>
    public void AddLiftedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILiftedStateListener newListener) {
        var index = UIComponentsLookup.LiftedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LiftedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// To change only the target id, pass the current listener read from liftedStateListener with
    /// the new id, since both fields are overwritten.
    /// </summary>
    public void ReplaceLiftedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILiftedStateListener newListener) {
        var index = UIComponentsLookup.LiftedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LiftedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LiftedStateListener is present.
    /// </summary>
    public void RemoveLiftedStateListener() {
        RemoveComponent(UIComponentsLookup.LiftedStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LightAreaEventListenerComponent lightAreaEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LightAreaEventListenerComponent)GetComponent(UIComponentsLookup.LightAreaEventListener); } }
    public bool hasLightAreaEventListener { get { return HasComponent(UIComponentsLookup.LightAreaEventListener); } }

    /// <summary>
    /// Stores only the listener; adding while hasLightAreaEventListener is true throws.
    /// </summary>
    public void AddLightAreaEventListener(TalmeRa.SurvivalCity.Unity.UI.ILightAreaEventListener newListener) {
        var index = UIComponentsLookup.LightAreaEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LightAreaEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new listener drops the earlier reference from the entity, and the old
    /// component instance goes back to the pool.
    /// </summary>
    public void ReplaceLightAreaEventListener(TalmeRa.SurvivalCity.Unity.UI.ILightAreaEventListener newListener) {
        var index = UIComponentsLookup.LightAreaEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LightAreaEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLightAreaEventListener() {
        RemoveComponent(UIComponentsLookup.LightAreaEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LightAreaStateListenerComponent lightAreaStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LightAreaStateListenerComponent)GetComponent(UIComponentsLookup.LightAreaStateListener); } }
    public bool hasLightAreaStateListener { get { return HasComponent(UIComponentsLookup.LightAreaStateListener); } }

    /// <summary>
    /// Like the other state listeners, it pairs the listener with a CoreEntityId target, both set
    /// before AddComponent raises its event.
    /// </summary>
    public void AddLightAreaStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILightAreaStateListener newListener) {
        var index = UIComponentsLookup.LightAreaStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LightAreaStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required even when only one changes, because every field of the new
    /// instance is overwritten.
    /// </summary>
    public void ReplaceLightAreaStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILightAreaStateListener newListener) {
        var index = UIComponentsLookup.LightAreaStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LightAreaStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the component is absent; check hasLightAreaStateListener first.
    /// </summary>
    public void RemoveLightAreaStateListener() {
        RemoveComponent(UIComponentsLookup.LightAreaStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadedPlayerUniqueStateListenerComponent loadedPlayerUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadedPlayerUniqueStateListenerComponent)GetComponent(UIComponentsLookup.LoadedPlayerUniqueStateListener); } }
    public bool hasLoadedPlayerUniqueStateListener { get { return HasComponent(UIComponentsLookup.LoadedPlayerUniqueStateListener); } }

    /// <summary>
    /// Holds only a listener and no target id, unlike the state listeners above that carry a
    /// CoreEntityId.
    /// </summary>
    public void AddLoadedPlayerUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadedPlayerUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadedPlayerUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadedPlayerUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call whether or not a listener is already registered; it adds or swaps as needed.
    /// </summary>
    public void ReplaceLoadedPlayerUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadedPlayerUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadedPlayerUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadedPlayerUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LoadedPlayerUniqueStateListener is present.
    /// </summary>
    public void RemoveLoadedPlayerUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.LoadedPlayerUniqueStateListener);
    }

    /// <summary>
    /// Flag property: true means the LoadingBundles slot is filled. It has no Add or Replace
    /// method; setting the property is the way to turn it on or off.
    /// </summary>
    public bool isLoadingBundles {
        get { return HasComponent(UIComponentsLookup.LoadingBundles); }
        set {
            // Setting the value it already has does nothing. Without this guard, setting true
            // twice would make AddComponent throw and setting false on an absent flag would make
            // RemoveComponent throw.
            if (value != isLoadingBundles) {
                if (value) {
                    // Stores the instance referenced by loadingBundlesComponent instead of taking
                    // one from the pool with CreateComponent.
                    AddComponent(UIComponentsLookup.LoadingBundles, loadingBundlesComponent);
                } else {
                    // Removing raises the entity's component-removed event, so anything reacting
                    // to the flag is notified when it turns off.
                    RemoveComponent(UIComponentsLookup.LoadingBundles);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingBundlesUniqueStateListenerComponent loadingBundlesUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingBundlesUniqueStateListenerComponent)GetComponent(UIComponentsLookup.LoadingBundlesUniqueStateListener); } }
    public bool hasLoadingBundlesUniqueStateListener { get { return HasComponent(UIComponentsLookup.LoadingBundlesUniqueStateListener); } }

    /// <summary>
    /// Stores only the listener; the flag above and this listener sit in different slots and are
    /// added or removed independently.
    /// </summary>
    public void AddLoadingBundlesUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingBundlesUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingBundlesUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingBundlesUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps as needed, so it can be called without checking
    /// hasLoadingBundlesUniqueStateListener.
    /// </summary>
    public void ReplaceLoadingBundlesUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingBundlesUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingBundlesUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingBundlesUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingBundlesUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.LoadingBundlesUniqueStateListener);
    }

    /// <summary>
    /// Flag for LoadingProcessCompleted. Example: from absent, setting true adds the component and
    /// raises an add event; setting true again sees true equal to true and changes nothing, so no
    /// second event fires.
    /// </summary>
    public bool isLoadingProcessCompleted {
        get { return HasComponent(UIComponentsLookup.LoadingProcessCompleted); }
        set {
            if (value != isLoadingProcessCompleted) {
                if (value) {
                    // Stores the instance referenced by loadingProcessCompletedComponent, not a
                    // pooled one.
                    AddComponent(UIComponentsLookup.LoadingProcessCompleted, loadingProcessCompletedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.LoadingProcessCompleted);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessCompletedUniqueStateListenerComponent loadingProcessCompletedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProcessCompletedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.LoadingProcessCompletedUniqueStateListener); } }
    public bool hasLoadingProcessCompletedUniqueStateListener { get { return HasComponent(UIComponentsLookup.LoadingProcessCompletedUniqueStateListener); } }

    /// <summary>
    /// Adding a second listener without removing the first throws; only one listener can occupy
    /// this slot.
    /// </summary>
    public void AddLoadingProcessCompletedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessCompletedUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProcessCompletedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessCompletedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Displaces any earlier listener; the old instance returns to the pool.
    /// </summary>
    public void ReplaceLoadingProcessCompletedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessCompletedUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProcessCompletedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessCompletedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingProcessCompletedUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.LoadingProcessCompletedUniqueStateListener);
    }

    /// <summary>
    /// Throws when no LoadingProcess is present; check hasLoadingProcess first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessComponent loadingProcess { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProcessComponent)GetComponent(UIComponentsLookup.LoadingProcess); } }
    public bool hasLoadingProcess { get { return HasComponent(UIComponentsLookup.LoadingProcess); } }

    /// <summary>
    /// Any int is stored unchanged, including zero and negatives, since nothing here validates it;
    /// for example AddLoadingProcess(3) leaves loadingProcess.coreTickBuffer equal to 3.
    /// </summary>
    public void AddLoadingProcess(int newCoreTickBuffer) {
        var index = UIComponentsLookup.LoadingProcess;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessComponent>(index);
        component.coreTickBuffer = newCoreTickBuffer;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: with coreTickBuffer 3 stored, ReplaceLoadingProcess(5) attaches a new instance
    /// holding 5 and sends the instance holding 3 back to the pool, so an old reference to it may
    /// later show other values.
    /// </summary>
    public void ReplaceLoadingProcess(int newCoreTickBuffer) {
        var index = UIComponentsLookup.LoadingProcess;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessComponent>(index);
        component.coreTickBuffer = newCoreTickBuffer;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LoadingProcess is present.
    /// </summary>
    public void RemoveLoadingProcess() {
        RemoveComponent(UIComponentsLookup.LoadingProcess);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessEventListenerComponent loadingProcessEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProcessEventListenerComponent)GetComponent(UIComponentsLookup.LoadingProcessEventListener); } }
    public bool hasLoadingProcessEventListener { get { return HasComponent(UIComponentsLookup.LoadingProcessEventListener); } }

    /// <summary>
    /// Holds only the listener; adding twice throws.
    /// </summary>
    public void AddLoadingProcessEventListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessEventListener newListener) {
        var index = UIComponentsLookup.LoadingProcessEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fills the slot or swaps the listener, whichever applies.
    /// </summary>
    public void ReplaceLoadingProcessEventListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessEventListener newListener) {
        var index = UIComponentsLookup.LoadingProcessEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingProcessEventListener() {
        RemoveComponent(UIComponentsLookup.LoadingProcessEventListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressComponent loadingProcessProgress { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressComponent)GetComponent(UIComponentsLookup.LoadingProcessProgress); } }
    /// <summary>
    /// Only checks presence; the progress value itself is read through loadingProcessProgress.
    /// </summary>
    public bool hasLoadingProcessProgress { get { return HasComponent(UIComponentsLookup.LoadingProcessProgress); } }

    /// <summary>
    /// The float is stored as given without clamping; AddLoadingProcessProgress(1.5f) leaves
    /// progress at 1.5f.
    /// </summary>
    public void AddLoadingProcessProgress(float newProgress) {
        var index = UIComponentsLookup.LoadingProcessProgress;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressComponent>(index);
        component.progress = newProgress;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same value still goes through ReplaceComponent with a new instance, so a
    /// replace event is raised again.
    /// </summary>
    public void ReplaceLoadingProcessProgress(float newProgress) {
        var index = UIComponentsLookup.LoadingProcessProgress;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressComponent>(index);
        component.progress = newProgress;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LoadingProcessProgress is present.
    /// </summary>
    public void RemoveLoadingProcessProgress() {
        RemoveComponent(UIComponentsLookup.LoadingProcessProgress);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressUniqueStateListenerComponent loadingProcessProgressUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressUniqueStateListenerComponent)GetComponent(UIComponentsLookup.LoadingProcessProgressUniqueStateListener); } }
    public bool hasLoadingProcessProgressUniqueStateListener { get { return HasComponent(UIComponentsLookup.LoadingProcessProgressUniqueStateListener); } }

    /// <summary>
    /// Stores only the listener; its slot is separate from the LoadingProcessProgress value slot.
    /// </summary>
    public void AddLoadingProcessProgressUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessProgressUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProcessProgressUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceLoadingProcessProgressUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessProgressUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProcessProgressUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingProcessProgressUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.LoadingProcessProgressUniqueStateListener);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessUniqueStateListenerComponent loadingProcessUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProcessUniqueStateListenerComponent)GetComponent(UIComponentsLookup.LoadingProcessUniqueStateListener); } }
    public bool hasLoadingProcessUniqueStateListener { get { return HasComponent(UIComponentsLookup.LoadingProcessUniqueStateListener); } }

    /// <summary>
    /// Stores only the listener in the LoadingProcessUniqueStateListener slot; adding when one is
    /// present throws.
    /// </summary>
    public void AddLoadingProcessUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProcessUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Can be called whether or not a listener is registered.
    /// </summary>
    public void ReplaceLoadingProcessUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProcessUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProcessUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProcessUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingProcessUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.LoadingProcessUniqueStateListener);
    }

    /// <summary>
    /// This total-progress value has its own slot; writing it leaves LoadingProgress and
    /// LoadingProcessProgress unchanged, and they leave it unchanged.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressComponent loadingProgressBarTotalProgress { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressComponent)GetComponent(UIComponentsLookup.LoadingProgressBarTotalProgress); } }
    public bool hasLoadingProgressBarTotalProgress { get { return HasComponent(UIComponentsLookup.LoadingProgressBarTotalProgress); } }

    /// <summary>
    /// The float is stored unclamped and unchecked; adding while hasLoadingProgressBarTotalProgress
    /// is true throws.
    /// </summary>
    public void AddLoadingProgressBarTotalProgress(float newProgress) {
        var index = UIComponentsLookup.LoadingProgressBarTotalProgress;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressComponent>(index);
        component.progress = newProgress;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: going from 0.25f to 0.5f attaches a new instance holding 0.5f and pools the one
    /// holding 0.25f.
    /// </summary>
    public void ReplaceLoadingProgressBarTotalProgress(float newProgress) {
        var index = UIComponentsLookup.LoadingProgressBarTotalProgress;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressComponent>(index);
        component.progress = newProgress;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingProgressBarTotalProgress() {
        RemoveComponent(UIComponentsLookup.LoadingProgressBarTotalProgress);
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressUniqueStateListenerComponent loadingProgressBarTotalProgressUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressUniqueStateListenerComponent)GetComponent(UIComponentsLookup.LoadingProgressBarTotalProgressUniqueStateListener); } }
    public bool hasLoadingProgressBarTotalProgressUniqueStateListener { get { return HasComponent(UIComponentsLookup.LoadingProgressBarTotalProgressUniqueStateListener); } }

    /// <summary>
    /// Holds only the listener; adding while one is registered throws.
    /// </summary>
    public void AddLoadingProgressBarTotalProgressUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProgressBarTotalProgressUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProgressBarTotalProgressUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps as needed; the displaced instance returns to the pool.
    /// </summary>
    public void ReplaceLoadingProgressBarTotalProgressUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.ILoadingProgressBarTotalProgressUniqueStateListener newListener) {
        var index = UIComponentsLookup.LoadingProgressBarTotalProgressUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveLoadingProgressBarTotalProgressUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.LoadingProgressBarTotalProgressUniqueStateListener);
    }

    /// <summary>
    /// Throws when no LoadingProgress is present; check hasLoadingProgress first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressComponent loadingProgress { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProgressComponent)GetComponent(UIComponentsLookup.LoadingProgress); } }
    public bool hasLoadingProgress { get { return HasComponent(UIComponentsLookup.LoadingProgress); } }

    /// <summary>
    /// Example: AddLoadingProgress(0.25f) on an entity without the component stores 0.25f; a second
    /// AddLoadingProgress call throws, and ReplaceLoadingProgress is the way to move the value on.
    /// </summary>
    public void AddLoadingProgress(float newProgress) {
        var index = UIComponentsLookup.LoadingProgress;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressComponent>(index);
        component.progress = newProgress;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component exists, so repeated progress updates can call this alone.
    /// </summary>
    public void ReplaceLoadingProgress(float newProgress) {
        var index = UIComponentsLookup.LoadingProgress;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressComponent>(index);
        component.progress = newProgress;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LoadingProgress is present.
    /// </summary>
    public void RemoveLoadingProgress() {
        RemoveComponent(UIComponentsLookup.LoadingProgress);
    }

    /// <summary>
    /// Flag for LoadingProgressDone; setting it to its current value changes nothing and raises no
    /// event.
    /// </summary>
    public bool isLoadingProgressDone {
        get { return HasComponent(UIComponentsLookup.LoadingProgressDone); }
        set {
            if (value != isLoadingProgressDone) {
                if (value) {
                    // Stores the instance referenced by loadingProgressDoneComponent instead of
                    // taking one from the pool.
                    AddComponent(UIComponentsLookup.LoadingProgressDone, loadingProgressDoneComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.LoadingProgressDone);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressDoneStateListenerComponent loadingProgressDoneStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProgressDoneStateListenerComponent)GetComponent(UIComponentsLookup.LoadingProgressDoneStateListener); } }
    public bool hasLoadingProgressDoneStateListener { get { return HasComponent(UIComponentsLookup.LoadingProgressDoneStateListener); } }

    /// <summary>
    /// Unlike the other state listeners here, its target is a UIEntityId, not a CoreEntityId, so
    /// the id names a UI entity.
    /// </summary>
    public void AddLoadingProgressDoneStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILoadingProgressDoneStateListener newListener) {
        var index = UIComponentsLookup.LoadingProgressDoneStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressDoneStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both the target id and the listener are overwritten; to keep one, read it from
    /// loadingProgressDoneStateListener and pass it back.
    /// </summary>
    public void ReplaceLoadingProgressDoneStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ILoadingProgressDoneStateListener newListener) {
        var index = UIComponentsLookup.LoadingProgressDoneStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressDoneStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LoadingProgressDoneStateListener is present.
    /// </summary>
    public void RemoveLoadingProgressDoneStateListener() {
        RemoveComponent(UIComponentsLookup.LoadingProgressDoneStateListener);
    }

    /// <summary>
    /// Throws when no LoadingProgressInfo is present; read hasLoadingProgressInfo first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressInfoComponent loadingProgressInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProgressInfoComponent)GetComponent(UIComponentsLookup.LoadingProgressInfo); } }
    public bool hasLoadingProgressInfo { get { return HasComponent(UIComponentsLookup.LoadingProgressInfo); } }

    /// <summary>
    /// Copies three strings and an int into one component; the strings are stored by reference and
    /// nulls are accepted as given, since nothing here checks them.
    /// </summary>
    public void AddLoadingProgressInfo(string newAssetInfo, string newCallerInfo, string newAdditionalInfo, int newProgressId) {
        var index = UIComponentsLookup.LoadingProgressInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressInfoComponent>(index);
        component.assetInfo = newAssetInfo;
        component.callerInfo = newCallerInfo;
        component.additionalInfo = newAdditionalInfo;
        component.progressId = newProgressId;
        AddComponent(index, component);
    }

    /// <summary>
    /// All four values are required. To change only progressId, read assetInfo, callerInfo and
    /// additionalInfo from loadingProgressInfo and pass them back, or those fields get whatever was
    /// passed in.
    /// </summary>
    public void ReplaceLoadingProgressInfo(string newAssetInfo, string newCallerInfo, string newAdditionalInfo, int newProgressId) {
        var index = UIComponentsLookup.LoadingProgressInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.LoadingProgressInfoComponent>(index);
        component.assetInfo = newAssetInfo;
        component.callerInfo = newCallerInfo;
        component.additionalInfo = newAdditionalInfo;
        component.progressId = newProgressId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no LoadingProgressInfo is present.
    /// </summary>
    public void RemoveLoadingProgressInfo() {
        RemoveComponent(UIComponentsLookup.LoadingProgressInfo);
    }

    /// <summary>
    /// Throws when the LoadingProgressStateListener slot is empty; check
    /// hasLoadingProgressStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressStateListenerComponent loadingProgressStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.LoadingProgressStateListenerComponent)GetComponent(UIComponentsLookup.LoadingProgressStateListener); } }
    public bool hasLoadingProgressStateListener { get { return HasComponent(UIComponentsLookup.LoadingProgressStateListener); } }
}
