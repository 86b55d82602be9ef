/*
 * Gives UIEntity typed accessors for a run of Entitas components. Most of these components hold a
 * listener interface, and some also hold a target entity id; the rest are a building and template
 * pair, a leaderboard id, a marker flag and a loot-case component. Each component follows one
 * pattern: a getter and a has-check that read through UIComponentsLookup, Add and Replace methods
 * that take an instance from CreateComponent under a fixed integer index, fill every field and
 * attach it, and a Remove that detaches it by lookup index. Add needs the slot to be empty, while
 * Replace works either way, so callers check has* before calling Add, Remove or the getter.
 */
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity : Entitas.Entity
{
    /// <summary>
    /// Takes a component from CreateComponent under index 623, which lets Entitas hand back a
    /// pooled instance instead of allocating one. The listener field is always overwritten because
    /// a pooled instance may still hold the listener from its previous use. ReplaceComponent adds
    /// the component when the slot is empty and swaps it in place when it is filled, so this works
    /// whether or not a listener was attached before.
    /// </summary>
    public void ReplaceRotateBuildingCommandGroupEventListener(IRotateBuildingCommandGroupEventListener newListener)
    {
        // This literal must equal UIComponentsLookup.RotateBuildingCommandGroupEventListener,
        // because the Remove method below finds the component only through that lookup value.
        const int listenerIndex = 623;
        var listenerComponent = CreateComponent<RotateBuildingCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        // When a component is already present, Entitas raises its replaced event instead of a
        // removal followed by an add, so groups that match on this index keep the entity
        // throughout.
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRotateBuildingCommandGroupEventListener()
    {
        // Entitas throws if the entity has no component at this index, so callers check presence
        // first. The detached instance returns to the component pool, where a later
        // CreateComponent for the same index can reuse it.
        RemoveComponent(UIComponentsLookup.RotateBuildingCommandGroupEventListener);
    }

    /// <summary>
    /// GetComponent throws when the index is empty, so read this only after
    /// hasRotateBuildingCommandTargetListener returns true. The cast matches the type that Add and
    /// Replace store at index 624.
    /// </summary>
    public RotateBuildingCommandTargetListenerComponent rotateBuildingCommandTargetListener { get { return (RotateBuildingCommandTargetListenerComponent)GetComponent(UIComponentsLookup.RotateBuildingCommandTargetListener); } }
    public bool hasRotateBuildingCommandTargetListener { get { return HasComponent(UIComponentsLookup.RotateBuildingCommandTargetListener); } }

    /// <summary>
    /// Stores the id of the core entity being watched together with the listener. The id is what
    /// sets this target listener apart from the group event listeners, which carry only a listener.
    /// </summary>
    public void AddRotateBuildingCommandTargetListener(CoreEntityId newTargetId, IRotateBuildingCommandTargetListener newListener)
    {
        // Index 624 follows 623 used above; the getter, has-check and Remove read the same slot
        // through UIComponentsLookup.RotateBuildingCommandTargetListener.
        const int listenerIndex = 624;
        var listenerComponent = CreateComponent<RotateBuildingCommandTargetListenerComponent>(listenerIndex);
        listenerComponent.targetId = newTargetId;
        listenerComponent.listener = newListener;
        // AddComponent fails if index 624 is already filled, so a second registration on the same
        // entity has to go through the Replace method instead.
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Fills fields the same way as the Add method but may be called whether or not a target
    /// listener is attached. Both fields are set on every call, so passing a new target id with the
    /// same listener retargets it.
    /// </summary>
    public void ReplaceRotateBuildingCommandTargetListener(CoreEntityId newTargetId, IRotateBuildingCommandTargetListener newListener)
    {
        const int listenerIndex = 624;
        var listenerComponent = CreateComponent<RotateBuildingCommandTargetListenerComponent>(listenerIndex);
        listenerComponent.targetId = newTargetId;
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRotateBuildingCommandTargetListener()
    {
        // After removal, hasRotateBuildingCommandTargetListener returns false and the getter above
        // would throw until a listener is added again.
        RemoveComponent(UIComponentsLookup.RotateBuildingCommandTargetListener);
    }

    /// <summary>
    /// Holds a listener with no target id. The getter throws on an empty slot, so pair it with the
    /// has-check on the next line.
    /// </summary>
    public RotateBuildingInPositionCommandGroupEventListenerComponent rotateBuildingInPositionCommandGroupEventListener { get { return (RotateBuildingInPositionCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RotateBuildingInPositionCommandGroupEventListener); } }
    public bool hasRotateBuildingInPositionCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RotateBuildingInPositionCommandGroupEventListener); } }

    /// <summary>
    /// Index 625 pairs with UIComponentsLookup.RotateBuildingInPositionCommandGroupEventListener,
    /// which the getter, has-check and Remove use. A listener added here is visible to them only
    /// while the two values agree.
    /// </summary>
    public void AddRotateBuildingInPositionCommandGroupEventListener(IRotateBuildingInPositionCommandGroupEventListener newListener)
    {
        const int listenerIndex = 625;
        var listenerComponent = CreateComponent<RotateBuildingInPositionCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Safe to call repeatedly. If a listener is present it is swapped for the new one, and if none
    /// is present this behaves like the Add method above.
    /// </summary>
    public void ReplaceRotateBuildingInPositionCommandGroupEventListener(IRotateBuildingInPositionCommandGroupEventListener newListener)
    {
        const int listenerIndex = 625;
        var listenerComponent = CreateComponent<RotateBuildingInPositionCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRotateBuildingInPositionCommandGroupEventListener()
    {
        // Removing a slot that is already empty throws in Entitas, so guard the call with
        // hasRotateBuildingInPositionCommandGroupEventListener.
        RemoveComponent(UIComponentsLookup.RotateBuildingInPositionCommandGroupEventListener);
    }

    /// <summary>
    /// Slot for the listener tied to the with-changed-position rotate command group. Like the
    /// in-position variant above, it carries no target entity id.
    /// </summary>
    public RotateBuildingWithChangedPositionCommandGroupEventListenerComponent rotateBuildingWithChangedPositionCommandGroupEventListener { get { return (RotateBuildingWithChangedPositionCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RotateBuildingWithChangedPositionCommandGroupEventListener); } }
    public bool hasRotateBuildingWithChangedPositionCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RotateBuildingWithChangedPositionCommandGroupEventListener); } }

    public void AddRotateBuildingWithChangedPositionCommandGroupEventListener(IRotateBuildingWithChangedPositionCommandGroupEventListener newListener)
    {
        // Index 626 is the next slot after the in-position listener; the two listener kinds live
        // in separate slots, so one entity can hold both at once.
        const int listenerIndex = 626;
        var listenerComponent = CreateComponent<RotateBuildingWithChangedPositionCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Every field is assigned before ReplaceComponent, so no listener left over from a pooled
    /// instance survives into the attached component.
    /// </summary>
    public void ReplaceRotateBuildingWithChangedPositionCommandGroupEventListener(IRotateBuildingWithChangedPositionCommandGroupEventListener newListener)
    {
        const int listenerIndex = 626;
        var listenerComponent = CreateComponent<RotateBuildingWithChangedPositionCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRotateBuildingWithChangedPositionCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.RotateBuildingWithChangedPositionCommandGroupEventListener);
    }

    /// <summary>
    /// A state listener bound to one core entity through targetEntityId, unlike the group listeners
    /// that carry only a listener.
    /// </summary>
    public RotatedStateListenerComponent rotatedStateListener { get { return (RotatedStateListenerComponent)GetComponent(UIComponentsLookup.RotatedStateListener); } }
    public bool hasRotatedStateListener { get { return HasComponent(UIComponentsLookup.RotatedStateListener); } }

    /// <summary>
    /// Index 627 must line up with UIComponentsLookup.RotatedStateListener for
    /// hasRotatedStateListener and the getter to see what is stored here.
    /// </summary>
    public void AddRotatedStateListener(CoreEntityId newTargetEntityId, IRotatedStateListener newListener)
    {
        const int listenerIndex = 627;
        var listenerComponent = CreateComponent<RotatedStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Overwrites both the watched entity id and the listener, so moving the listener to another
    /// entity needs only this one call, with no Remove first.
    /// </summary>
    public void ReplaceRotatedStateListener(CoreEntityId newTargetEntityId, IRotatedStateListener newListener)
    {
        const int listenerIndex = 627;
        var listenerComponent = CreateComponent<RotatedStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRotatedStateListener()
    {
        RemoveComponent(UIComponentsLookup.RotatedStateListener);
    }

    /// <summary>
    /// Event listener with no target id. Read it only when hasRuinEventListener is true, because
    /// GetComponent throws on an empty slot.
    /// </summary>
    public RuinEventListenerComponent ruinEventListener { get { return (RuinEventListenerComponent)GetComponent(UIComponentsLookup.RuinEventListener); } }
    public bool hasRuinEventListener { get { return HasComponent(UIComponentsLookup.RuinEventListener); } }

    public void AddRuinEventListener(IRuinEventListener newListener)
    {
        // Uses slot 628. Add throws if this slot is already filled on the entity, so
        // re-registration uses the Replace method below.
        const int listenerIndex = 628;
        var listenerComponent = CreateComponent<RuinEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceRuinEventListener(IRuinEventListener newListener)
    {
        const int listenerIndex = 628;
        var listenerComponent = CreateComponent<RuinEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRuinEventListener()
    {
        RemoveComponent(UIComponentsLookup.RuinEventListener);
    }

    /// <summary>
    /// The ruin state listener carries a target entity id, whereas the ruin event listener above
    /// carries only a listener. Each lives in its own slot, 628 and 629.
    /// </summary>
    public RuinStateListenerComponent ruinStateListener { get { return (RuinStateListenerComponent)GetComponent(UIComponentsLookup.RuinStateListener); } }
    public bool hasRuinStateListener { get { return HasComponent(UIComponentsLookup.RuinStateListener); } }

    public void AddRuinStateListener(CoreEntityId newTargetEntityId, IRuinStateListener newListener)
    {
        // The literal 629 and UIComponentsLookup.RuinStateListener both address this slot; Add
        // writes through the first and Remove reads through the second.
        const int listenerIndex = 629;
        var listenerComponent = CreateComponent<RuinStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Both fields are reassigned because CreateComponent may return a pooled instance that still
    /// holds the target and listener from an earlier use.
    /// </summary>
    public void ReplaceRuinStateListener(CoreEntityId newTargetEntityId, IRuinStateListener newListener)
    {
        const int listenerIndex = 629;
        var listenerComponent = CreateComponent<RuinStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRuinStateListener()
    {
        RemoveComponent(UIComponentsLookup.RuinStateListener);
    }

    /// <summary>
    /// Listener for the running state of the core entity named by targetEntityId; GetComponent
    /// throws if the slot is empty.
    /// </summary>
    public RunningStateStateListenerComponent runningStateStateListener { get { return (RunningStateStateListenerComponent)GetComponent(UIComponentsLookup.RunningStateStateListener); } }
    public bool hasRunningStateStateListener { get { return HasComponent(UIComponentsLookup.RunningStateStateListener); } }

    public void AddRunningStateStateListener(CoreEntityId newTargetEntityId, IRunningStateStateListener newListener)
    {
        // Slot 630. Calling this twice on one entity throws on the second call, because
        // AddComponent rejects a filled index.
        const int listenerIndex = 630;
        var listenerComponent = CreateComponent<RunningStateStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Swaps the running-state listener and its target in one step. If the slot was empty this adds
    /// it, so no has-check is needed beforehand.
    /// </summary>
    public void ReplaceRunningStateStateListener(CoreEntityId newTargetEntityId, IRunningStateStateListener newListener)
    {
        const int listenerIndex = 630;
        var listenerComponent = CreateComponent<RunningStateStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRunningStateStateListener()
    {
        RemoveComponent(UIComponentsLookup.RunningStateStateListener);
    }

    /// <summary>
    /// Unlike the listener entries around it, this component carries data: the BuildingId and
    /// TemplateId pair filled in by Add and Replace.
    /// </summary>
    public RushBuildingInfoComponent rushBuildingInfo { get { return (RushBuildingInfoComponent)GetComponent(UIComponentsLookup.RushBuildingInfo); } }
    public bool hasRushBuildingInfo { get { return HasComponent(UIComponentsLookup.RushBuildingInfo); } }

    public void AddRushBuildingInfo(BuildingId newBuildingId, TemplateId newTemplateId)
    {
        // The local keeps the listenerIndex name used by its neighbours even though it indexes a
        // data component here. The value 631 must match UIComponentsLookup.RushBuildingInfo.
        const int listenerIndex = 631;
        var listenerComponent = CreateComponent<RushBuildingInfoComponent>(listenerIndex);
        listenerComponent.buildingId = newBuildingId;
        listenerComponent.templateId = newTemplateId;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Both ids are rewritten together, so a replacement never pairs a new building with a template
    /// left over from a pooled instance.
    /// </summary>
    public void ReplaceRushBuildingInfo(BuildingId newBuildingId, TemplateId newTemplateId)
    {
        const int listenerIndex = 631;
        var listenerComponent = CreateComponent<RushBuildingInfoComponent>(listenerIndex);
        listenerComponent.buildingId = newBuildingId;
        listenerComponent.templateId = newTemplateId;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRushBuildingInfo()
    {
        RemoveComponent(UIComponentsLookup.RushBuildingInfo);
    }

    /// <summary>
    /// Boolean face over a marker component: reading checks whether the RushBuildingUI slot is
    /// filled, and writing adds or removes it.
    /// </summary>
    public bool isRushBuildingUI
    {
        get { return HasComponent(UIComponentsLookup.RushBuildingUI); }
        set
        {
            // The comparison makes assignment idempotent. Setting true twice never calls
            // AddComponent on a filled index, and setting false twice never calls RemoveComponent
            // on an empty one; Entitas rejects both.
            if (value != isRushBuildingUI)
            {
                if (value)
                {
                    // Attaches the rushBuildingUIComponent instance instead of drawing one from
                    // CreateComponent, so no fields are filled per call.
                    AddComponent(UIComponentsLookup.RushBuildingUI, rushBuildingUIComponent);
                }
                else
                {
                    // Only reached when the marker is present, because the outer comparison
                    // filters out the already-false case.
                    RemoveComponent(UIComponentsLookup.RushBuildingUI);
                }
            }
        }
    }

    /// <summary>
    /// Unique-state listener with only a listener field. Its slot is 633, which follows the
    /// RushBuildingUI marker slot.
    /// </summary>
    public RushBuildingUIUniqueStateListenerComponent rushBuildingUIUniqueStateListener { get { return (RushBuildingUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.RushBuildingUIUniqueStateListener); } }
    public bool hasRushBuildingUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.RushBuildingUIUniqueStateListener); } }

    public void AddRushBuildingUIUniqueStateListener(IRushBuildingUIUniqueStateListener newListener)
    {
        // Index 633 must agree with UIComponentsLookup.RushBuildingUIUniqueStateListener, which
        // the getter, has-check and Remove use.
        const int listenerIndex = 633;
        var listenerComponent = CreateComponent<RushBuildingUIUniqueStateListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// ReplaceComponent either adds the component or swaps out the old listener, so this fits when
    /// a UI element rebinds itself.
    /// </summary>
    public void ReplaceRushBuildingUIUniqueStateListener(IRushBuildingUIUniqueStateListener newListener)
    {
        const int listenerIndex = 633;
        var listenerComponent = CreateComponent<RushBuildingUIUniqueStateListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveRushBuildingUIUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.RushBuildingUIUniqueStateListener);
    }

    /// <summary>
    /// Listener for the save-player-settings command group. The getter throws if
    /// hasSavePlayerSettingsCommandGroupEventListener is false.
    /// </summary>
    public SavePlayerSettingsCommandGroupEventListenerComponent savePlayerSettingsCommandGroupEventListener { get { return (SavePlayerSettingsCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SavePlayerSettingsCommandGroupEventListener); } }
    public bool hasSavePlayerSettingsCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.SavePlayerSettingsCommandGroupEventListener); } }

    public void AddSavePlayerSettingsCommandGroupEventListener(ISavePlayerSettingsCommandGroupEventListener newListener)
    {
        // Slot 634. A second Add on the same entity throws; use the Replace method to change the
        // listener.
        const int listenerIndex = 634;
        var listenerComponent = CreateComponent<SavePlayerSettingsCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSavePlayerSettingsCommandGroupEventListener(ISavePlayerSettingsCommandGroupEventListener newListener)
    {
        const int listenerIndex = 634;
        var listenerComponent = CreateComponent<SavePlayerSettingsCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSavePlayerSettingsCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.SavePlayerSettingsCommandGroupEventListener);
    }

    /// <summary>
    /// Listener for the season unique state. The getter casts whatever sits at
    /// UIComponentsLookup.SeasonUniqueStateListener to this type.
    /// </summary>
    public SeasonUniqueStateListenerComponent seasonUniqueStateListener { get { return (SeasonUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SeasonUniqueStateListener); } }
    public bool hasSeasonUniqueStateListener { get { return HasComponent(UIComponentsLookup.SeasonUniqueStateListener); } }

    public void AddSeasonUniqueStateListener(ISeasonUniqueStateListener newListener)
    {
        // The literal 635 is what Add writes to, so it has to be the same slot the lookup-based
        // getter and Remove read from.
        const int listenerIndex = 635;
        var listenerComponent = CreateComponent<SeasonUniqueStateListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// The pooled or new instance gets its listener set before it is attached, so the
    /// replaced-component event carries the new listener.
    /// </summary>
    public void ReplaceSeasonUniqueStateListener(ISeasonUniqueStateListener newListener)
    {
        const int listenerIndex = 635;
        var listenerComponent = CreateComponent<SeasonUniqueStateListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSeasonUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.SeasonUniqueStateListener);
    }

    /// <summary>
    /// Listener for the select-consumable command group, stored without a target id.
    /// </summary>
    public SelectConsumableCommandGroupEventListenerComponent selectConsumableCommandGroupEventListener { get { return (SelectConsumableCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SelectConsumableCommandGroupEventListener); } }
    public bool hasSelectConsumableCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.SelectConsumableCommandGroupEventListener); } }

    public void AddSelectConsumableCommandGroupEventListener(ISelectConsumableCommandGroupEventListener newListener)
    {
        // Slot 636. AddComponent raises Entitas's added event, so any group matching this index
        // picks the entity up immediately.
        const int listenerIndex = 636;
        var listenerComponent = CreateComponent<SelectConsumableCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSelectConsumableCommandGroupEventListener(ISelectConsumableCommandGroupEventListener newListener)
    {
        const int listenerIndex = 636;
        var listenerComponent = CreateComponent<SelectConsumableCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectConsumableCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.SelectConsumableCommandGroupEventListener);
    }

    /// <summary>
    /// Listener slot for selected-building added-or-removed events; both directions arrive through
    /// the one listener held here.
    /// </summary>
    public SelectedBuildingAddedOrRemovedEventListenerComponent selectedBuildingAddedOrRemovedEventListener { get { return (SelectedBuildingAddedOrRemovedEventListenerComponent)GetComponent(UIComponentsLookup.SelectedBuildingAddedOrRemovedEventListener); } }
    public bool hasSelectedBuildingAddedOrRemovedEventListener { get { return HasComponent(UIComponentsLookup.SelectedBuildingAddedOrRemovedEventListener); } }

    public void AddSelectedBuildingAddedOrRemovedEventListener(ISelectedBuildingAddedOrRemovedEventListener newListener)
    {
        // Index 637 must match UIComponentsLookup.SelectedBuildingAddedOrRemovedEventListener for
        // the has-check and Remove to reach this component.
        const int listenerIndex = 637;
        var listenerComponent = CreateComponent<SelectedBuildingAddedOrRemovedEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSelectedBuildingAddedOrRemovedEventListener(ISelectedBuildingAddedOrRemovedEventListener newListener)
    {
        const int listenerIndex = 637;
        var listenerComponent = CreateComponent<SelectedBuildingAddedOrRemovedEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectedBuildingAddedOrRemovedEventListener()
    {
        RemoveComponent(UIComponentsLookup.SelectedBuildingAddedOrRemovedEventListener);
    }

    /// <summary>
    /// Plain selected-event listener, which is separate from the selected-state listener at slot
    /// 642 that also carries a target id.
    /// </summary>
    public SelectedEventListenerComponent selectedEventListener { get { return (SelectedEventListenerComponent)GetComponent(UIComponentsLookup.SelectedEventListener); } }
    public bool hasSelectedEventListener { get { return HasComponent(UIComponentsLookup.SelectedEventListener); } }

    public void AddSelectedEventListener(ISelectedEventListener newListener)
    {
        // Slot 638. Add throws when the slot is already occupied, so check
        // hasSelectedEventListener or call Replace instead.
        const int listenerIndex = 638;
        var listenerComponent = CreateComponent<SelectedEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSelectedEventListener(ISelectedEventListener newListener)
    {
        const int listenerIndex = 638;
        var listenerComponent = CreateComponent<SelectedEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectedEventListener()
    {
        RemoveComponent(UIComponentsLookup.SelectedEventListener);
    }

    /// <summary>
    /// Listener for gatherable-resource selection changes; it is kept apart from the building
    /// variant at 637, so both can be attached at once.
    /// </summary>
    public SelectedGatherableResourceAddedOrRemovedEventListenerComponent selectedGatherableResourceAddedOrRemovedEventListener { get { return (SelectedGatherableResourceAddedOrRemovedEventListenerComponent)GetComponent(UIComponentsLookup.SelectedGatherableResourceAddedOrRemovedEventListener); } }
    public bool hasSelectedGatherableResourceAddedOrRemovedEventListener { get { return HasComponent(UIComponentsLookup.SelectedGatherableResourceAddedOrRemovedEventListener); } }

    public void AddSelectedGatherableResourceAddedOrRemovedEventListener(ISelectedGatherableResourceAddedOrRemovedEventListener newListener)
    {
        // Slot 639 is written through this literal; the getter and Remove reach it through
        // UIComponentsLookup.SelectedGatherableResourceAddedOrRemovedEventListener.
        const int listenerIndex = 639;
        var listenerComponent = CreateComponent<SelectedGatherableResourceAddedOrRemovedEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSelectedGatherableResourceAddedOrRemovedEventListener(ISelectedGatherableResourceAddedOrRemovedEventListener newListener)
    {
        const int listenerIndex = 639;
        var listenerComponent = CreateComponent<SelectedGatherableResourceAddedOrRemovedEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectedGatherableResourceAddedOrRemovedEventListener()
    {
        RemoveComponent(UIComponentsLookup.SelectedGatherableResourceAddedOrRemovedEventListener);
    }

    /// <summary>
    /// Data component holding a leaderboard entity id. Its type is MetaEntityId rather than the
    /// CoreEntityId used by the target listeners.
    /// </summary>
    public SelectedLeaderboardComponent selectedLeaderboard { get { return (SelectedLeaderboardComponent)GetComponent(UIComponentsLookup.SelectedLeaderboard); } }
    public bool hasSelectedLeaderboard { get { return HasComponent(UIComponentsLookup.SelectedLeaderboard); } }

    public void AddSelectedLeaderboard(MetaEntityId newLeaderboardEntityId)
    {
        // Slot 640. Although the local is named listenerIndex, the component stored here carries
        // only leaderboardEntityId.
        const int listenerIndex = 640;
        var listenerComponent = CreateComponent<SelectedLeaderboardComponent>(listenerIndex);
        listenerComponent.leaderboardEntityId = newLeaderboardEntityId;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Lets the selected leaderboard change without removing it first. When the slot is filled,
    /// Entitas raises a replaced event.
    /// </summary>
    public void ReplaceSelectedLeaderboard(MetaEntityId newLeaderboardEntityId)
    {
        const int listenerIndex = 640;
        var listenerComponent = CreateComponent<SelectedLeaderboardComponent>(listenerIndex);
        listenerComponent.leaderboardEntityId = newLeaderboardEntityId;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectedLeaderboard()
    {
        RemoveComponent(UIComponentsLookup.SelectedLeaderboard);
    }

    /// <summary>
    /// Unique-state listener for the selected leaderboard, kept in its own slot apart from the
    /// SelectedLeaderboard data at 640.
    /// </summary>
    public SelectedLeaderboardUniqueStateListenerComponent selectedLeaderboardUniqueStateListener { get { return (SelectedLeaderboardUniqueStateListenerComponent)GetComponent(UIComponentsLookup.SelectedLeaderboardUniqueStateListener); } }
    public bool hasSelectedLeaderboardUniqueStateListener { get { return HasComponent(UIComponentsLookup.SelectedLeaderboardUniqueStateListener); } }

    public void AddSelectedLeaderboardUniqueStateListener(ISelectedLeaderboardUniqueStateListener newListener)
    {
        // Slot 641 must line up with UIComponentsLookup.SelectedLeaderboardUniqueStateListener.
        const int listenerIndex = 641;
        var listenerComponent = CreateComponent<SelectedLeaderboardUniqueStateListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSelectedLeaderboardUniqueStateListener(ISelectedLeaderboardUniqueStateListener newListener)
    {
        const int listenerIndex = 641;
        var listenerComponent = CreateComponent<SelectedLeaderboardUniqueStateListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectedLeaderboardUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.SelectedLeaderboardUniqueStateListener);
    }

    /// <summary>
    /// Selected-state listener tied to one core entity through targetEntityId.
    /// </summary>
    public SelectedStateListenerComponent selectedStateListener { get { return (SelectedStateListenerComponent)GetComponent(UIComponentsLookup.SelectedStateListener); } }
    public bool hasSelectedStateListener { get { return HasComponent(UIComponentsLookup.SelectedStateListener); } }

    public void AddSelectedStateListener(CoreEntityId newTargetEntityId, ISelectedStateListener newListener)
    {
        // Slot 642. Both the target id and the listener are set before AddComponent, so the added
        // event sees a complete component.
        const int listenerIndex = 642;
        var listenerComponent = CreateComponent<SelectedStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    /// <summary>
    /// Retargets or rebinds in one call. It works on an empty slot too, where it acts like the Add
    /// method above.
    /// </summary>
    public void ReplaceSelectedStateListener(CoreEntityId newTargetEntityId, ISelectedStateListener newListener)
    {
        const int listenerIndex = 642;
        var listenerComponent = CreateComponent<SelectedStateListenerComponent>(listenerIndex);
        listenerComponent.targetEntityId = newTargetEntityId;
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSelectedStateListener()
    {
        RemoveComponent(UIComponentsLookup.SelectedStateListener);
    }

    /// <summary>
    /// Listener for the set-start-survivors-and-request-stats command group, which carries no
    /// target id.
    /// </summary>
    public SetStartSurvivorsAndRequestStatsCommandGroupEventListenerComponent setStartSurvivorsAndRequestStatsCommandGroupEventListener { get { return (SetStartSurvivorsAndRequestStatsCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.SetStartSurvivorsAndRequestStatsCommandGroupEventListener); } }
    public bool hasSetStartSurvivorsAndRequestStatsCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.SetStartSurvivorsAndRequestStatsCommandGroupEventListener); } }

    public void AddSetStartSurvivorsAndRequestStatsCommandGroupEventListener(ISetStartSurvivorsAndRequestStatsCommandGroupEventListener newListener)
    {
        // Slot 643 is the last index this file assigns; the getter, has-check and Remove use
        // UIComponentsLookup.SetStartSurvivorsAndRequestStatsCommandGroupEventListener.
        const int listenerIndex = 643;
        var listenerComponent = CreateComponent<SetStartSurvivorsAndRequestStatsCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        AddComponent(listenerIndex, listenerComponent);
    }

    public void ReplaceSetStartSurvivorsAndRequestStatsCommandGroupEventListener(ISetStartSurvivorsAndRequestStatsCommandGroupEventListener newListener)
    {
        const int listenerIndex = 643;
        var listenerComponent = CreateComponent<SetStartSurvivorsAndRequestStatsCommandGroupEventListenerComponent>(listenerIndex);
        listenerComponent.listener = newListener;
        ReplaceComponent(listenerIndex, listenerComponent);
    }

    public void RemoveSetStartSurvivorsAndRequestStatsCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.SetStartSurvivorsAndRequestStatsCommandGroupEventListener);
    }

    /// <summary>
    /// Read access only: the getter throws when hasShopLootCase is false, and the cast expects a
    /// ShopLootCaseComponent at UIComponentsLookup.ShopLootCase.
    /// </summary>
    public ShopLootCaseComponent shopLootCase { get { return (ShopLootCaseComponent)GetComponent(UIComponentsLookup.ShopLootCase); } }
    public bool hasShopLootCase { get { return HasComponent(UIComponentsLookup.ShopLootCase); } }
}
