/*
 * Gives UIEntity typed access to Entitas component slots for mission, morning, map, move, music,
 * mercenary, survivor-reward, kill-goal, milestone, upgrade, night-experience and
 * night-preparation UI data and listener registrations. Each component kind pairs a getter that
 * casts the stored object with a has-check, plus Add, Replace and Remove methods. These methods
 * fill a component obtained from CreateComponent at the index named in UIComponentsLookup and hand
 * it to the base Entity. The two flag kinds, isMusicMuted and isNewSurvivorRewardUI, instead
 * toggle the presence of one shared instance through a bool property. Callers must check has…
 * before reading or removing, and use Replace when the component may already be present, because
 * Entitas throws on either mismatch.
 */
using Entitas;

public sealed partial class UIEntity {

    /// <summary>
    /// The getter casts whatever sits at the MissionEventListener index. Entitas GetComponent
    /// throws when that slot is empty rather than returning null, so callers test
    /// hasMissionEventListener first instead of null-checking the result.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissionEventListenerComponent missionEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissionEventListenerComponent)GetComponent(UIComponentsLookup.MissionEventListener); } }
    public bool hasMissionEventListener { get { return HasComponent(UIComponentsLookup.MissionEventListener); } }

    /// <summary>
    /// Adding needs an empty slot. A second AddMissionEventListener on the same entity makes
    /// Entitas throw, so code that can run more than once should call ReplaceMissionEventListener
    /// instead.
    /// </summary>
    public void AddMissionEventListener(TalmeRa.SurvivalCity.Unity.UI.IMissionEventListener newListener) {
        var index = UIComponentsLookup.MissionEventListener;
        // CreateComponent may return a pooled instance that still holds the listener it had when
        // it was last removed from some entity. Every field must therefore be assigned before the
        // component is attached; here listener is the only field and is always overwritten.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionEventListenerComponent>(index);
        component.listener = newListener;
        // AddComponent comes last so that anything reacting to the entity's component-added event
        // already sees the listener field filled in.
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works on an empty or a filled slot. When the slot is empty it behaves like Add.
    /// Otherwise it swaps in the new instance and returns the old one to the pool, so a reference
    /// taken earlier from missionEventListener can later be reused for another entity and must not
    /// be kept.
    /// </summary>
    public void ReplaceMissionEventListener(TalmeRa.SurvivalCity.Unity.UI.IMissionEventListener newListener) {
        var index = UIComponentsLookup.MissionEventListener;
        // A new pooled instance is filled instead of the existing one being edited in place, so
        // Entitas registers a true replacement and raises its replaced event with both the
        // previous and the new component.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no MissionEventListener. Where removal may run twice, guard it with
    /// hasMissionEventListener.
    /// </summary>
    public void RemoveMissionEventListener() {
        RemoveComponent(UIComponentsLookup.MissionEventListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The component read here carries two fields: targetEntityId, a CoreEntityId, and the listener
    /// itself.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissionFinishedStateListenerComponent missionFinishedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissionFinishedStateListenerComponent)GetComponent(UIComponentsLookup.MissionFinishedStateListener); } }
    public bool hasMissionFinishedStateListener { get { return HasComponent(UIComponentsLookup.MissionFinishedStateListener); } }

    /// <summary>
    /// Unlike the listener-only kinds, this one also records which core entity the listener is tied
    /// to. Both fields are written because a pooled instance would otherwise keep the previous
    /// owner's target and listener.
    /// </summary>
    public void AddMissionFinishedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionFinishedStateListener newListener) {
        var index = UIComponentsLookup.MissionFinishedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionFinishedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing only the target still requires both arguments, since the whole component is
    /// swapped. Read missionFinishedStateListener.listener before the call and pass it back in;
    /// after the call the old instance belongs to the pool, and its fields may change when it is
    /// reused.
    /// </summary>
    public void ReplaceMissionFinishedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionFinishedStateListener newListener) {
        var index = UIComponentsLookup.MissionFinishedStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionFinishedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal throws when the component is absent and returns the instance to the pool, so an
    /// earlier reference obtained from the getter should not be used afterwards.
    /// </summary>
    public void RemoveMissionFinishedStateListener() {
        RemoveComponent(UIComponentsLookup.MissionFinishedStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The getter returns the live stored component, not a copy. Writing targetEntityId or listener
    /// through it changes the entity silently, without the replaced event that
    /// ReplaceMissionRewardStateListener raises.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissionRewardStateListenerComponent missionRewardStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissionRewardStateListenerComponent)GetComponent(UIComponentsLookup.MissionRewardStateListener); } }
    public bool hasMissionRewardStateListener { get { return HasComponent(UIComponentsLookup.MissionRewardStateListener); } }

    /// <summary>
    /// This follows the CoreEntityId-plus-listener pattern of the finished-state kind. The slot
    /// must be empty, or AddComponent throws.
    /// </summary>
    public void AddMissionRewardStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionRewardStateListener newListener) {
        var index = UIComponentsLookup.MissionRewardStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionRewardStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call whether or not a reward-state listener is already attached. For example,
    /// calling it with target B over an existing target A leaves one component holding B, not two.
    /// </summary>
    public void ReplaceMissionRewardStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionRewardStateListener newListener) {
        var index = UIComponentsLookup.MissionRewardStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionRewardStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when absent; check hasMissionRewardStateListener first if the listener may never have
    /// been registered.
    /// </summary>
    public void RemoveMissionRewardStateListener() {
        RemoveComponent(UIComponentsLookup.MissionRewardStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// Throws if no MissionStateListener is attached; test hasMissionStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissionStateListenerComponent missionStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissionStateListenerComponent)GetComponent(UIComponentsLookup.MissionStateListener); } }
    public bool hasMissionStateListener { get { return HasComponent(UIComponentsLookup.MissionStateListener); } }

    /// <summary>
    /// Stores the CoreEntityId of the entity whose mission state is of interest, together with the
    /// callback object. The pooled instance makes both assignments mandatory.
    /// </summary>
    public void AddMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionStateListener newListener) {
        var index = UIComponentsLookup.MissionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this form when re-pointing an existing registration at a different CoreEntityId; Add
    /// would throw because the slot is occupied.
    /// </summary>
    public void ReplaceMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionStateListener newListener) {
        var index = UIComponentsLookup.MissionStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the registration. A second call without an intervening Add throws.
    /// </summary>
    public void RemoveMissionStateListener() {
        RemoveComponent(UIComponentsLookup.MissionStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The getter reads the MissionSuccessfulStateListener slot and fails with an Entitas
    /// exception, not null, when it is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MissionSuccessfulStateListenerComponent missionSuccessfulStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MissionSuccessfulStateListenerComponent)GetComponent(UIComponentsLookup.MissionSuccessfulStateListener); } }
    public bool hasMissionSuccessfulStateListener { get { return HasComponent(UIComponentsLookup.MissionSuccessfulStateListener); } }

    /// <summary>
    /// Same two-field shape as the other mission listeners, keyed by a CoreEntityId. Both fields
    /// are assigned before AddComponent so no value from a pooled instance survives.
    /// </summary>
    public void AddMissionSuccessfulStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionSuccessfulStateListener newListener) {
        var index = UIComponentsLookup.MissionSuccessfulStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionSuccessfulStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same target and listener still produces a new instance and a replaced
    /// event, because the method never compares against the current values.
    /// </summary>
    public void ReplaceMissionSuccessfulStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMissionSuccessfulStateListener newListener) {
        var index = UIComponentsLookup.MissionSuccessfulStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MissionSuccessfulStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the component is missing.
    /// </summary>
    public void RemoveMissionSuccessfulStateListener() {
        RemoveComponent(UIComponentsLookup.MissionSuccessfulStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The morning kind has no target id; its component stores only the listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MorningUniqueStateListenerComponent morningUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MorningUniqueStateListenerComponent)GetComponent(UIComponentsLookup.MorningUniqueStateListener); } }
    public bool hasMorningUniqueStateListener { get { return HasComponent(UIComponentsLookup.MorningUniqueStateListener); } }

    /// <summary>
    /// With no target field, listener is the one assignment that clears any stale value from a
    /// pooled instance.
    /// </summary>
    public void AddMorningUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IMorningUniqueStateListener newListener) {
        var index = UIComponentsLookup.MorningUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MorningUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the listener in place of any previous one; only one MorningUniqueStateListener can sit
    /// on an entity at a time.
    /// </summary>
    public void ReplaceMorningUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IMorningUniqueStateListener newListener) {
        var index = UIComponentsLookup.MorningUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MorningUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal throws if nothing was attached.
    /// </summary>
    public void RemoveMorningUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.MorningUniqueStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// This listener's target is a MetaEntityId, not the CoreEntityId used by the mission
    /// listeners, so callers must supply an id of that type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MostCurrentMapOfPlayerStateListenerComponent mostCurrentMapOfPlayerStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MostCurrentMapOfPlayerStateListenerComponent)GetComponent(UIComponentsLookup.MostCurrentMapOfPlayerStateListener); } }
    public bool hasMostCurrentMapOfPlayerStateListener { get { return HasComponent(UIComponentsLookup.MostCurrentMapOfPlayerStateListener); } }

    /// <summary>
    /// Stores the MetaEntityId target and the listener; the slot must be empty or Entitas throws.
    /// </summary>
    public void AddMostCurrentMapOfPlayerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMostCurrentMapOfPlayerStateListener newListener) {
        var index = UIComponentsLookup.MostCurrentMapOfPlayerStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MostCurrentMapOfPlayerStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing requires both values again, since the old component returns to the pool and its
    /// target is not carried over.
    /// </summary>
    public void ReplaceMostCurrentMapOfPlayerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMostCurrentMapOfPlayerStateListener newListener) {
        var index = UIComponentsLookup.MostCurrentMapOfPlayerStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MostCurrentMapOfPlayerStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no MostCurrentMapOfPlayerStateListener is attached.
    /// </summary>
    public void RemoveMostCurrentMapOfPlayerStateListener() {
        RemoveComponent(UIComponentsLookup.MostCurrentMapOfPlayerStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// The slot holds a listener-only component; reading it throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MoveConsumableInSlotCommandGroupEventListenerComponent moveConsumableInSlotCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MoveConsumableInSlotCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.MoveConsumableInSlotCommandGroupEventListener); } }
    public bool hasMoveConsumableInSlotCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.MoveConsumableInSlotCommandGroupEventListener); } }

    /// <summary>
    /// Only listener is assigned, which is enough to overwrite whatever a pooled instance held.
    /// </summary>
    public void AddMoveConsumableInSlotCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMoveConsumableInSlotCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.MoveConsumableInSlotCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MoveConsumableInSlotCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a listener is already present, and raises a replaced event when one is.
    /// </summary>
    public void ReplaceMoveConsumableInSlotCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMoveConsumableInSlotCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.MoveConsumableInSlotCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MoveConsumableInSlotCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when missing; pair it with hasMoveConsumableInSlotCommandGroupEventListener if
    /// removal is conditional.
    /// </summary>
    public void RemoveMoveConsumableInSlotCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.MoveConsumableInSlotCommandGroupEventListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// This getter reads a component that holds a CoreEntityId target and a listener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MoveDelayStateListenerComponent moveDelayStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MoveDelayStateListenerComponent)GetComponent(UIComponentsLookup.MoveDelayStateListener); } }
    public bool hasMoveDelayStateListener { get { return HasComponent(UIComponentsLookup.MoveDelayStateListener); } }

    /// <summary>
    /// Both fields are written before attaching; passing a different CoreEntityId later requires
    /// ReplaceMoveDelayStateListener, not a second Add.
    /// </summary>
    public void AddMoveDelayStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMoveDelayStateListener newListener) {
        var index = UIComponentsLookup.MoveDelayStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MoveDelayStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The previous instance goes back to the pool, so capture any field still needed from
    /// moveDelayStateListener before calling this.
    /// </summary>
    public void ReplaceMoveDelayStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IMoveDelayStateListener newListener) {
        var index = UIComponentsLookup.MoveDelayStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MoveDelayStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no MoveDelayStateListener.
    /// </summary>
    public void RemoveMoveDelayStateListener() {
        RemoveComponent(UIComponentsLookup.MoveDelayStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// Another listener-only kind; the getter throws rather than returning null when the slot is
    /// empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MoveEntityCommandGroupEventListenerComponent moveEntityCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MoveEntityCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.MoveEntityCommandGroupEventListener); } }
    public bool hasMoveEntityCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.MoveEntityCommandGroupEventListener); } }

    /// <summary>
    /// The single listener assignment overwrites any stale reference left on a pooled instance.
    /// </summary>
    public void AddMoveEntityCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMoveEntityCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.MoveEntityCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MoveEntityCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace accepts an empty slot as well, so it is the choice when the registration state is
    /// unknown.
    /// </summary>
    public void ReplaceMoveEntityCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IMoveEntityCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.MoveEntityCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MoveEntityCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal of an absent component throws.
    /// </summary>
    public void RemoveMoveEntityCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.MoveEntityCommandGroupEventListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// The flag is true exactly when the MusicMuted slot is filled; the component carries no data.
    /// </summary>
    public bool isMusicMuted {
        get { return HasComponent(UIComponentsLookup.MusicMuted); }
        set {
            // The comparison makes repeated sets harmless. Without it, setting true twice would
            // make AddComponent throw, and setting false on an unmuted entity would make
            // RemoveComponent throw. Setting the current value raises no event.
            if (value != isMusicMuted) {
                if (value) {
                    // The same instance held in musicMutedComponent is attached on each toggle; no
                    // CreateComponent call is made, since there are no fields to fill.
                    AddComponent(UIComponentsLookup.MusicMuted, musicMutedComponent);
                } else {
                    // Clearing the flag simply empties the slot.
                    RemoveComponent(UIComponentsLookup.MusicMuted);
                }
            }
        }
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// Listener-only registration; test hasMusicMutedUniqueStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.MusicMutedUniqueStateListenerComponent musicMutedUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.MusicMutedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.MusicMutedUniqueStateListener); } }
    public bool hasMusicMutedUniqueStateListener { get { return HasComponent(UIComponentsLookup.MusicMutedUniqueStateListener); } }

    /// <summary>
    /// Attaches a new listener component; a second Add on the same entity throws.
    /// </summary>
    public void AddMusicMutedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IMusicMutedUniqueStateListener newListener) {
        var index = UIComponentsLookup.MusicMutedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MusicMutedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any existing music-muted listener with a fresh instance.
    /// </summary>
    public void ReplaceMusicMutedUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IMusicMutedUniqueStateListener newListener) {
        var index = UIComponentsLookup.MusicMutedUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.MusicMutedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no listener is present.
    /// </summary>
    public void RemoveMusicMutedUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.MusicMutedUniqueStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// The getter reads a listener-only component and throws when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NewMercenaryResponseCommandGroupEventListenerComponent newMercenaryResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NewMercenaryResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.NewMercenaryResponseCommandGroupEventListener); } }
    public bool hasNewMercenaryResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.NewMercenaryResponseCommandGroupEventListener); } }

    /// <summary>
    /// Only the listener field exists, and assigning it clears any value left from pooling.
    /// </summary>
    public void AddNewMercenaryResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.INewMercenaryResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.NewMercenaryResponseCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NewMercenaryResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use Replace when a listener may already be registered; it also fills an empty slot.
    /// </summary>
    public void ReplaceNewMercenaryResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.INewMercenaryResponseCommandGroupEventListener newListener) {
        var index = UIComponentsLookup.NewMercenaryResponseCommandGroupEventListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NewMercenaryResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing an absent component throws.
    /// </summary>
    public void RemoveNewMercenaryResponseCommandGroupEventListener() {
        RemoveComponent(UIComponentsLookup.NewMercenaryResponseCommandGroupEventListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// This is a data-less flag like isMusicMuted: true exactly when the NewSurvivorRewardUI
    /// component is attached.
    /// </summary>
    public bool isNewSurvivorRewardUI {
        get { return HasComponent(UIComponentsLookup.NewSurvivorRewardUI); }
        set {
            // The equality guard turns redundant sets into no-ops instead of Add or Remove
            // exceptions.
            if (value != isNewSurvivorRewardUI) {
                if (value) {
                    // Attaches the shared instance held in newSurvivorRewardUIComponent rather
                    // than a new one.
                    AddComponent(UIComponentsLookup.NewSurvivorRewardUI, newSurvivorRewardUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.NewSurvivorRewardUI);
                }
            }
        }
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The getter reads a listener-only component; it throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NewSurvivorRewardUIUniqueStateListenerComponent newSurvivorRewardUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NewSurvivorRewardUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.NewSurvivorRewardUIUniqueStateListener); } }
    public bool hasNewSurvivorRewardUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.NewSurvivorRewardUIUniqueStateListener); } }

    /// <summary>
    /// One field, the listener, is assigned before attaching.
    /// </summary>
    public void AddNewSurvivorRewardUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.INewSurvivorRewardUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.NewSurvivorRewardUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NewSurvivorRewardUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component and raises a replaced event when one was already present.
    /// </summary>
    public void ReplaceNewSurvivorRewardUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.INewSurvivorRewardUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.NewSurvivorRewardUIUniqueStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NewSurvivorRewardUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no such listener is attached.
    /// </summary>
    public void RemoveNewSurvivorRewardUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.NewSurvivorRewardUIUniqueStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// The component holds an int in value; read it as nextKillGoal.value after checking
    /// hasNextKillGoal.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NextKillGoalComponent nextKillGoal { get { return (TalmeRa.SurvivalCity.Unity.UI.NextKillGoalComponent)GetComponent(UIComponentsLookup.NextKillGoal); } }
    public bool hasNextKillGoal { get { return HasComponent(UIComponentsLookup.NextKillGoal); } }

    /// <summary>
    /// No range check is made: zero or negative numbers are stored as given. For example,
    /// AddNextKillGoal(50) followed by ReplaceNextKillGoal(75) leaves one component whose value is
    /// 75, and the first instance returns to the pool.
    /// </summary>
    public void AddNextKillGoal(int newValue) {
        var index = UIComponentsLookup.NextKillGoal;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextKillGoalComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same number still creates a new instance and raises a replaced event,
    /// because no comparison with the current value is made.
    /// </summary>
    public void ReplaceNextKillGoal(int newValue) {
        var index = UIComponentsLookup.NextKillGoal;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextKillGoalComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no NextKillGoal.
    /// </summary>
    public void RemoveNextKillGoal() {
        RemoveComponent(UIComponentsLookup.NextKillGoal);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// This is the only listener kind in this set keyed by a UIEntityId; its target is identified
    /// in the UI id space.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NextKillGoalStateListenerComponent nextKillGoalStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NextKillGoalStateListenerComponent)GetComponent(UIComponentsLookup.NextKillGoalStateListener); } }
    public bool hasNextKillGoalStateListener { get { return HasComponent(UIComponentsLookup.NextKillGoalStateListener); } }

    /// <summary>
    /// Stores the UIEntityId target and the listener; both are assigned so no pooled value
    /// survives.
    /// </summary>
    public void AddNextKillGoalStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INextKillGoalStateListener newListener) {
        var index = UIComponentsLookup.NextKillGoalStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextKillGoalStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required, even when only one changes, because the entire component is
    /// swapped.
    /// </summary>
    public void ReplaceNextKillGoalStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INextKillGoalStateListener newListener) {
        var index = UIComponentsLookup.NextKillGoalStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextKillGoalStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal throws if nothing is attached.
    /// </summary>
    public void RemoveNextKillGoalStateListener() {
        RemoveComponent(UIComponentsLookup.NextKillGoalStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The getter reads a CoreEntityId-plus-listener component and throws when missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NextPlayerMilestoneStateListenerComponent nextPlayerMilestoneStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NextPlayerMilestoneStateListenerComponent)GetComponent(UIComponentsLookup.NextPlayerMilestoneStateListener); } }
    public bool hasNextPlayerMilestoneStateListener { get { return HasComponent(UIComponentsLookup.NextPlayerMilestoneStateListener); } }

    /// <summary>
    /// The slot must be empty, or AddComponent throws; both fields are set first.
    /// </summary>
    public void AddNextPlayerMilestoneStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INextPlayerMilestoneStateListener newListener) {
        var index = UIComponentsLookup.NextPlayerMilestoneStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextPlayerMilestoneStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Re-points the registration or swaps its listener; the previous instance returns to the pool.
    /// </summary>
    public void ReplaceNextPlayerMilestoneStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INextPlayerMilestoneStateListener newListener) {
        var index = UIComponentsLookup.NextPlayerMilestoneStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextPlayerMilestoneStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no NextPlayerMilestoneStateListener exists.
    /// </summary>
    public void RemoveNextPlayerMilestoneStateListener() {
        RemoveComponent(UIComponentsLookup.NextPlayerMilestoneStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// Same CoreEntityId-plus-listener shape; check hasNextUpgradeStateListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NextUpgradeStateListenerComponent nextUpgradeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NextUpgradeStateListenerComponent)GetComponent(UIComponentsLookup.NextUpgradeStateListener); } }
    public bool hasNextUpgradeStateListener { get { return HasComponent(UIComponentsLookup.NextUpgradeStateListener); } }

    /// <summary>
    /// Both fields are written before attaching, overwriting stale pooled values.
    /// </summary>
    public void AddNextUpgradeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INextUpgradeStateListener newListener) {
        var index = UIComponentsLookup.NextUpgradeStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextUpgradeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of Add when an upgrade listener may already be registered.
    /// </summary>
    public void ReplaceNextUpgradeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INextUpgradeStateListener newListener) {
        var index = UIComponentsLookup.NextUpgradeStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NextUpgradeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the component is absent.
    /// </summary>
    public void RemoveNextUpgradeStateListener() {
        RemoveComponent(UIComponentsLookup.NextUpgradeStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The target here is a StatisticsEntityId, a different id type from the core, meta and UI ids
    /// used by the other listeners.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NightExperienceStateListenerComponent nightExperienceStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NightExperienceStateListenerComponent)GetComponent(UIComponentsLookup.NightExperienceStateListener); } }
    public bool hasNightExperienceStateListener { get { return HasComponent(UIComponentsLookup.NightExperienceStateListener); } }

    /// <summary>
    /// Stores the StatisticsEntityId target and the listener; adding a second time throws.
    /// </summary>
    public void AddNightExperienceStateListener(TalmeRa.SurvivalCity.SVShared.StatisticsEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INightExperienceStateListener newListener) {
        var index = UIComponentsLookup.NightExperienceStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NightExperienceStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing keeps exactly one night-experience registration on the entity, whatever was there
    /// before.
    /// </summary>
    public void ReplaceNightExperienceStateListener(TalmeRa.SurvivalCity.SVShared.StatisticsEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.INightExperienceStateListener newListener) {
        var index = UIComponentsLookup.NightExperienceStateListener;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NightExperienceStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when missing.
    /// </summary>
    public void RemoveNightExperienceStateListener() {
        RemoveComponent(UIComponentsLookup.NightExperienceStateListener);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {

    /// <summary>
    /// This is a data component rather than a listener: it holds one CoreEntityId in coreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NightPreparationConsumableActiveSlotComponent nightPreparationConsumableActiveSlot { get { return (TalmeRa.SurvivalCity.Unity.UI.NightPreparationConsumableActiveSlotComponent)GetComponent(UIComponentsLookup.NightPreparationConsumableActiveSlot); } }
    public bool hasNightPreparationConsumableActiveSlot { get { return HasComponent(UIComponentsLookup.NightPreparationConsumableActiveSlot); } }

    /// <summary>
    /// Records which core entity is the active night-preparation consumable slot; the slot must be
    /// empty beforehand.
    /// </summary>
    public void AddNightPreparationConsumableActiveSlot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.NightPreparationConsumableActiveSlot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NightPreparationConsumableActiveSlotComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the active slot goes through Replace, which also raises a replaced event carrying
    /// the old and new coreEntityId.
    /// </summary>
    public void ReplaceNightPreparationConsumableActiveSlot(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = UIComponentsLookup.NightPreparationConsumableActiveSlot;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.NightPreparationConsumableActiveSlotComponent>(index);
        component.coreEntityId = newCoreEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no active slot is recorded.
    /// </summary>
    public void RemoveNightPreparationConsumableActiveSlot() {
        RemoveComponent(UIComponentsLookup.NightPreparationConsumableActiveSlot);
    }
}

//------------------------------------------------------------------

public sealed partial class UIEntity {
    /// <summary>
    /// The getter casts the component at the NightPreparationConsumableActiveSlotStateListener
    /// index and throws when it is absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NightPreparationConsumableActiveSlotStateListenerComponent nightPreparationConsumableActiveSlotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.NightPreparationConsumableActiveSlotStateListenerComponent)GetComponent(UIComponentsLookup.NightPreparationConsumableActiveSlotStateListener); } }
    /// <summary>
    /// Test this before reading nightPreparationConsumableActiveSlotStateListener.
    /// </summary>
    public bool hasNightPreparationConsumableActiveSlotStateListener { get { return HasComponent(UIComponentsLookup.NightPreparationConsumableActiveSlotStateListener); } }
}
