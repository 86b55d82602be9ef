public sealed partial class CommandEntity : Entitas.Entity {

    /// <summary>
    /// Attaches an Id component to this entity. The component is built with CreateComponent under
    /// the same lookup index that AddComponent then uses, so the instance comes from the pool for
    /// that index and returns to it on removal. Entitas AddComponent throws if a component already
    /// sits at that index, so use ReplaceId when the entity may already carry an Id.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.CommandEntityId newValue) {
        var index = CommandComponentsLookup.Id;
        // CreateComponent can hand back a pooled instance that still holds the value from an
        // earlier use. The value is therefore assigned on every call before the component is
        // attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.IdComponent>(index);
        component.value = newValue;
        // Adding raises the entity's component-added event. Because value is set before this call,
        // groups and reactive systems see a filled-in Id as soon as they are notified.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not an Id is already present. With none, it behaves like an add. Otherwise
    /// the old instance is swapped out and pushed back to its pool, and listeners get a replaced
    /// event carrying both the old and the new component.
    /// </summary>
    public void ReplaceId(TalmeRa.SurvivalCity.SVShared.CommandEntityId newValue) {
        var index = CommandComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.IdComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no Id, so check first if its presence is not certain. The removed
    /// instance goes back to the pool, so a reference still held to it may later show another
    /// entity's value.
    /// </summary>
    public void RemoveId() {
        RemoveComponent(CommandComponentsLookup.Id);
    }

    /// <summary>
    /// Flag property whose whole state is the presence of the JoinMapCommand component. Reading it
    /// is a HasComponent check, and writing it adds or removes the component. No data is carried.
    /// </summary>
    public bool isJoinMapCommand {
        get { return HasComponent(CommandComponentsLookup.JoinMapCommand); }
        set {
            // Comparing with the current state first turns repeated sets into no-ops. Without this
            // check, setting true twice would call AddComponent on an existing component, and
            // setting false when the flag is absent would call RemoveComponent. Entitas throws in
            // both cases.
            if (value != isJoinMapCommand) {
                if (value) {
                    // Attaches the object held by joinMapCommandComponent rather than an instance
                    // created through CreateComponent, because a flag component needs no
                    // per-entity fields.
                    AddComponent(CommandComponentsLookup.JoinMapCommand, joinMapCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.JoinMapCommand);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever is stored at the JoinMapResponseCommand index to its concrete type. Call it
    /// only after hasJoinMapResponseCommand returns true, because Entitas GetComponent throws when
    /// nothing is stored there.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.JoinMapResponseCommandComponent joinMapResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.JoinMapResponseCommandComponent)GetComponent(CommandComponentsLookup.JoinMapResponseCommand); } }
    public bool hasJoinMapResponseCommand { get { return HasComponent(CommandComponentsLookup.JoinMapResponseCommand); } }

    /// <summary>
    /// Fails if a join-map response is already attached. A system that may handle the same command
    /// entity twice should use the Replace variant.
    /// </summary>
    public void AddJoinMapResponseCommand(TalmeRa.SurvivalCity.SVShared.JoinMapResponse newValue) {
        var index = CommandComponentsLookup.JoinMapResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.JoinMapResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component is created on every call, so a replaced event fires even when newValue
    /// equals the stored value. Reactive systems watching this component run again in that case.
    /// </summary>
    public void ReplaceJoinMapResponseCommand(TalmeRa.SurvivalCity.SVShared.JoinMapResponse newValue) {
        var index = CommandComponentsLookup.JoinMapResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.JoinMapResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The entity must currently hold a join-map response, or Entitas throws.
    /// </summary>
    public void RemoveJoinMapResponseCommand() {
        RemoveComponent(CommandComponentsLookup.JoinMapResponseCommand);
    }

    /// <summary>
    /// Unlike most response components here, this one keeps its payload in a field named
    /// killGoalResponse, not value. Code that reads it must use that field name.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.KillGoalResponseCommandComponent killGoalResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.KillGoalResponseCommandComponent)GetComponent(CommandComponentsLookup.KillGoalResponseCommand); } }
    public bool hasKillGoalResponseCommand { get { return HasComponent(CommandComponentsLookup.KillGoalResponseCommand); } }

    /// <summary>
    /// Add throws on an entity that already carries a kill-goal response. The field is written
    /// before attaching so listeners never see a stale pooled payload.
    /// </summary>
    public void AddKillGoalResponseCommand(TalmeRa.SurvivalCity.SVShared.KillGoalResponse newKillGoalResponse) {
        var index = CommandComponentsLookup.KillGoalResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.KillGoalResponseCommandComponent>(index);
        component.killGoalResponse = newKillGoalResponse;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a freshly filled component, and the previous one returns to its pool.
    /// </summary>
    public void ReplaceKillGoalResponseCommand(TalmeRa.SurvivalCity.SVShared.KillGoalResponse newKillGoalResponse) {
        var index = CommandComponentsLookup.KillGoalResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.KillGoalResponseCommandComponent>(index);
        component.killGoalResponse = newKillGoalResponse;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal throws if no kill-goal response is present.
    /// </summary>
    public void RemoveKillGoalResponseCommand() {
        RemoveComponent(CommandComponentsLookup.KillGoalResponseCommand);
    }

    /// <summary>
    /// Carries two fields, a survivor id and a spot id, which are always set together by both the
    /// Add and the Replace method.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LeaveSurvivorSpotCommandComponent leaveSurvivorSpotCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LeaveSurvivorSpotCommandComponent)GetComponent(CommandComponentsLookup.LeaveSurvivorSpotCommand); } }
    public bool hasLeaveSurvivorSpotCommand { get { return HasComponent(CommandComponentsLookup.LeaveSurvivorSpotCommand); } }

    /// <summary>
    /// Both ids are written before AddComponent, so systems triggered by the add see a complete
    /// pair. Leaving out either assignment would keep whatever id the pooled instance last held.
    /// </summary>
    public void AddLeaveSurvivorSpotCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSpotId) {
        var index = CommandComponentsLookup.LeaveSurvivorSpotCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LeaveSurvivorSpotCommandComponent>(index);
        component.survivorId = newSurvivorId;
        component.spotId = newSpotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace takes both ids again. There is no way to change only one of them; pass the current
    /// value for the field you want to keep.
    /// </summary>
    public void ReplaceLeaveSurvivorSpotCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSpotId) {
        var index = CommandComponentsLookup.LeaveSurvivorSpotCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LeaveSurvivorSpotCommandComponent>(index);
        component.survivorId = newSurvivorId;
        component.spotId = newSpotId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no leave-spot command.
    /// </summary>
    public void RemoveLeaveSurvivorSpotCommand() {
        RemoveComponent(CommandComponentsLookup.LeaveSurvivorSpotCommand);
    }

    /// <summary>
    /// The target is stored as a CoreEntityId named entityId, not a SurvivorId, so callers pass the
    /// core entity's id here.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorCommandComponent levelUpSurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorCommandComponent)GetComponent(CommandComponentsLookup.LevelUpSurvivorCommand); } }
    public bool hasLevelUpSurvivorCommand { get { return HasComponent(CommandComponentsLookup.LevelUpSurvivorCommand); } }

    /// <summary>
    /// Attaching fails if a level-up command is already on the entity; use Replace to retarget it.
    /// </summary>
    public void AddLevelUpSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CommandComponentsLookup.LevelUpSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorCommandComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Fires a replaced event and returns the prior component to the pool, even when the same
    /// entity id is passed again.
    /// </summary>
    public void ReplaceLevelUpSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CommandComponentsLookup.LevelUpSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorCommandComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires the component to be present.
    /// </summary>
    public void RemoveLevelUpSurvivorCommand() {
        RemoveComponent(CommandComponentsLookup.LevelUpSurvivorCommand);
    }

    /// <summary>
    /// Getter for the level-up response. It throws through GetComponent when
    /// hasLevelUpSurvivorResponseCommand is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorResponseCommandComponent levelUpSurvivorResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorResponseCommandComponent)GetComponent(CommandComponentsLookup.LevelUpSurvivorResponseCommand); } }
    public bool hasLevelUpSurvivorResponseCommand { get { return HasComponent(CommandComponentsLookup.LevelUpSurvivorResponseCommand); } }

    /// <summary>
    /// The response is stored as given in the value field.
    /// </summary>
    public void AddLevelUpSurvivorResponseCommand(TalmeRa.SurvivalCity.SVShared.LevelUpSurvivorResponse newValue) {
        var index = CommandComponentsLookup.LevelUpSurvivorResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any earlier response, or adds one if none exists.
    /// </summary>
    public void ReplaceLevelUpSurvivorResponseCommand(TalmeRa.SurvivalCity.SVShared.LevelUpSurvivorResponse newValue) {
        var index = CommandComponentsLookup.LevelUpSurvivorResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LevelUpSurvivorResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no level-up response is attached.
    /// </summary>
    public void RemoveLevelUpSurvivorResponseCommand() {
        RemoveComponent(CommandComponentsLookup.LevelUpSurvivorResponseCommand);
    }

    /// <summary>
    /// Holds the id of the entity to lift in a field called id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LiftEntityCommandComponent liftEntityCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LiftEntityCommandComponent)GetComponent(CommandComponentsLookup.LiftEntityCommand); } }
    public bool hasLiftEntityCommand { get { return HasComponent(CommandComponentsLookup.LiftEntityCommand); } }

    /// <summary>
    /// Throws if a lift command is already present on this entity.
    /// </summary>
    public void AddLiftEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId) {
        var index = CommandComponentsLookup.LiftEntityCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LiftEntityCommandComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing sends a replaced event with the previous component before it is pooled.
    /// </summary>
    public void ReplaceLiftEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId) {
        var index = CommandComponentsLookup.LiftEntityCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LiftEntityCommandComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The entity must hold a lift command.
    /// </summary>
    public void RemoveLiftEntityCommand() {
        RemoveComponent(CommandComponentsLookup.LiftEntityCommand);
    }

    /// <summary>
    /// Stores which night to load as a NightId in the nightId field.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LoadNightCommandComponent loadNightCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LoadNightCommandComponent)GetComponent(CommandComponentsLookup.LoadNightCommand); } }
    public bool hasLoadNightCommand { get { return HasComponent(CommandComponentsLookup.LoadNightCommand); } }

    /// <summary>
    /// Add fails on an entity that already requests a night load.
    /// </summary>
    public void AddLoadNightCommand(TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var index = CommandComponentsLookup.LoadNightCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadNightCommandComponent>(index);
        component.nightId = newNightId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Usable whether or not a load-night component is present.
    /// </summary>
    public void ReplaceLoadNightCommand(TalmeRa.SurvivalCity.SVShared.NightId newNightId) {
        var index = CommandComponentsLookup.LoadNightCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadNightCommandComponent>(index);
        component.nightId = newNightId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no load-night command is attached.
    /// </summary>
    public void RemoveLoadNightCommand() {
        RemoveComponent(CommandComponentsLookup.LoadNightCommand);
    }

    /// <summary>
    /// Exposes the stored load-player component. Guard reads with hasLoadPlayerCommand.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerCommandComponent loadPlayerCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerCommandComponent)GetComponent(CommandComponentsLookup.LoadPlayerCommand); } }
    public bool hasLoadPlayerCommand { get { return HasComponent(CommandComponentsLookup.LoadPlayerCommand); } }

    /// <summary>
    /// PlayerId comes from TalmeRa.SurvivalCity, not from the SVShared namespace the other ids use.
    /// </summary>
    public void AddLoadPlayerCommand(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId) {
        // The index is read once and passed to both CreateComponent and AddComponent. This keeps
        // the pool the instance came from and the slot it occupies in agreement.
        var index = CommandComponentsLookup.LoadPlayerCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerCommandComponent>(index);
        component.playerId = newPlayerId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the player id, or adds the component when it is missing.
    /// </summary>
    public void ReplaceLoadPlayerCommand(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId) {
        var index = CommandComponentsLookup.LoadPlayerCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerCommandComponent>(index);
        component.playerId = newPlayerId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no load-player command exists.
    /// </summary>
    public void RemoveLoadPlayerCommand() {
        RemoveComponent(CommandComponentsLookup.LoadPlayerCommand);
    }

    /// <summary>
    /// Accessor for the player-load response, which is kept in the component's value field.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerResponseCommandComponent loadPlayerResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerResponseCommandComponent)GetComponent(CommandComponentsLookup.LoadPlayerResponseCommand); } }
    public bool hasLoadPlayerResponseCommand { get { return HasComponent(CommandComponentsLookup.LoadPlayerResponseCommand); } }

    /// <summary>
    /// Throws if a player-load response is already attached.
    /// </summary>
    public void AddLoadPlayerResponseCommand(TalmeRa.SurvivalCity.SVShared.LoadPlayerResponse newValue) {
        var index = CommandComponentsLookup.LoadPlayerResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Always builds a new component, so listeners are notified even if the response is unchanged.
    /// </summary>
    public void ReplaceLoadPlayerResponseCommand(TalmeRa.SurvivalCity.SVShared.LoadPlayerResponse newValue) {
        var index = CommandComponentsLookup.LoadPlayerResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadPlayerResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires an attached player-load response.
    /// </summary>
    public void RemoveLoadPlayerResponseCommand() {
        RemoveComponent(CommandComponentsLookup.LoadPlayerResponseCommand);
    }

    /// <summary>
    /// Flag for a store-data load request. Presence of the component is the only state.
    /// </summary>
    public bool isLoadStoreDataCommand {
        get { return HasComponent(CommandComponentsLookup.LoadStoreDataCommand); }
        set {
            // The early comparison keeps redundant sets from reaching AddComponent or
            // RemoveComponent, which throw on duplicate or missing components.
            if (value != isLoadStoreDataCommand) {
                if (value) {
                    // Uses the instance from loadStoreDataCommandComponent instead of a pooled
                    // one.
                    AddComponent(CommandComponentsLookup.LoadStoreDataCommand, loadStoreDataCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.LoadStoreDataCommand);
                }
            }
        }
    }

    /// <summary>
    /// Reads the load-village component. It throws if hasLoadVillageCommand is false.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LoadVillageCommandComponent loadVillageCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LoadVillageCommandComponent)GetComponent(CommandComponentsLookup.LoadVillageCommand); } }
    public bool hasLoadVillageCommand { get { return HasComponent(CommandComponentsLookup.LoadVillageCommand); } }

    /// <summary>
    /// VillageId, like PlayerId, comes from TalmeRa.SurvivalCity rather than SVShared.
    /// </summary>
    public void AddLoadVillageCommand(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId) {
        // Sets villageId before attaching, so a reactive system triggered by the add reads the
        // requested village and not a pooled leftover.
        var index = CommandComponentsLookup.LoadVillageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadVillageCommandComponent>(index);
        component.villageId = newVillageId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if absent, or otherwise swaps it and returns the old one to the pool.
    /// </summary>
    public void ReplaceLoadVillageCommand(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId) {
        var index = CommandComponentsLookup.LoadVillageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadVillageCommandComponent>(index);
        component.villageId = newVillageId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity has no load-village command.
    /// </summary>
    public void RemoveLoadVillageCommand() {
        RemoveComponent(CommandComponentsLookup.LoadVillageCommand);
    }

    /// <summary>
    /// Accessor for the village-load response, held in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.LoadVillageResponseCommandComponent loadVillageResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.LoadVillageResponseCommandComponent)GetComponent(CommandComponentsLookup.LoadVillageResponseCommand); } }
    public bool hasLoadVillageResponseCommand { get { return HasComponent(CommandComponentsLookup.LoadVillageResponseCommand); } }

    /// <summary>
    /// Fails if a village-load response is already present.
    /// </summary>
    public void AddLoadVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.LoadVillageResponse newValue) {
        var index = CommandComponentsLookup.LoadVillageResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadVillageResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A replaced event is raised on every call.
    /// </summary>
    public void ReplaceLoadVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.LoadVillageResponse newValue) {
        var index = CommandComponentsLookup.LoadVillageResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.LoadVillageResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires the response to be present.
    /// </summary>
    public void RemoveLoadVillageResponseCommand() {
        RemoveComponent(CommandComponentsLookup.LoadVillageResponseCommand);
    }

    /// <summary>
    /// Flag for losing the night, carrying no data. Toggling it adds or removes the component.
    /// </summary>
    public bool isLoseNightCommand {
        get { return HasComponent(CommandComponentsLookup.LoseNightCommand); }
        set {
            // Unchanged sets do nothing, so setting false on an entity without the flag is
            // harmless.
            if (value != isLoseNightCommand) {
                if (value) {
                    // Attaches the object from loseNightCommandComponent.
                    AddComponent(CommandComponentsLookup.LoseNightCommand, loseNightCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.LoseNightCommand);
                }
            }
        }
    }

    /// <summary>
    /// Carries a ConsumableClass and a ConsumableSlotId, set together by Add and Replace.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent moveConsumableInSlotCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent)GetComponent(CommandComponentsLookup.MoveConsumableInSlotCommand); } }
    public bool hasMoveConsumableInSlotCommand { get { return HasComponent(CommandComponentsLookup.MoveConsumableInSlotCommand); } }

    /// <summary>
    /// Both fields are assigned before the add event fires. The component cannot be added twice to
    /// one entity.
    /// </summary>
    public void AddMoveConsumableInSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotId) {
        var index = CommandComponentsLookup.MoveConsumableInSlotCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent>(index);
        component.consumableClass = newConsumableClass;
        component.consumableSlotId = newConsumableSlotId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both the class and the slot must be supplied again when replacing.
    /// </summary>
    public void ReplaceMoveConsumableInSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotId) {
        var index = CommandComponentsLookup.MoveConsumableInSlotCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent>(index);
        component.consumableClass = newConsumableClass;
        component.consumableSlotId = newConsumableSlotId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no move-consumable command is attached.
    /// </summary>
    public void RemoveMoveConsumableInSlotCommand() {
        RemoveComponent(CommandComponentsLookup.MoveConsumableInSlotCommand);
    }

    /// <summary>
    /// Stores an entity id and a target position. The position is a System.Numerics.Vector2 struct,
    /// so it is copied in, and later changes to the caller's variable do not reach the component.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent moveEntityCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent)GetComponent(CommandComponentsLookup.MoveEntityCommand); } }
    public bool hasMoveEntityCommand { get { return HasComponent(CommandComponentsLookup.MoveEntityCommand); } }

    /// <summary>
    /// Sets id and targetPosition before attaching, so systems reacting to the add get a complete
    /// move order.
    /// </summary>
    public void AddMoveEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId, System.Numerics.Vector2 newTargetPosition) {
        var index = CommandComponentsLookup.MoveEntityCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent>(index);
        component.id = newId;
        component.targetPosition = newTargetPosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new position re-triggers reactive systems, because a replaced event fires
    /// even for the same values.
    /// </summary>
    public void ReplaceMoveEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId, System.Numerics.Vector2 newTargetPosition) {
        var index = CommandComponentsLookup.MoveEntityCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent>(index);
        component.id = newId;
        component.targetPosition = newTargetPosition;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when no move command exists.
    /// </summary>
    public void RemoveMoveEntityCommand() {
        RemoveComponent(CommandComponentsLookup.MoveEntityCommand);
    }

    /// <summary>
    /// Holds a survivor id, a spot id and an int moveDelay. The component type's name has no
    /// Component suffix, and the accessor uses it as is.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.MoveToSurvivorSpotCommand moveToSurvivorSpotCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.MoveToSurvivorSpotCommand)GetComponent(CommandComponentsLookup.MoveToSurvivorSpotCommand); } }
    public bool hasMoveToSurvivorSpotCommand { get { return HasComponent(CommandComponentsLookup.MoveToSurvivorSpotCommand); } }

    /// <summary>
    /// moveDelay is stored exactly as passed. No range check is made here, so zero or negative
    /// values reach the component unchanged.
    /// </summary>
    public void AddMoveToSurvivorSpotCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSpotId, int newMoveDelay) {
        var index = CommandComponentsLookup.MoveToSurvivorSpotCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveToSurvivorSpotCommand>(index);
        component.survivorId = newSurvivorId;
        component.spotId = newSpotId;
        component.moveDelay = newMoveDelay;
        AddComponent(index, component);
    }

    /// <summary>
    /// All three fields are rewritten; keep the current delay by passing it back in.
    /// </summary>
    public void ReplaceMoveToSurvivorSpotCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSpotId, int newMoveDelay) {
        var index = CommandComponentsLookup.MoveToSurvivorSpotCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveToSurvivorSpotCommand>(index);
        component.survivorId = newSurvivorId;
        component.spotId = newSpotId;
        component.moveDelay = newMoveDelay;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no move-to-spot command is attached.
    /// </summary>
    public void RemoveMoveToSurvivorSpotCommand() {
        RemoveComponent(CommandComponentsLookup.MoveToSurvivorSpotCommand);
    }

    /// <summary>
    /// Both ids are CoreEntityIds, so swapped arguments still compile. The weapon entity comes
    /// first and the target survivor entity second.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.MoveWeaponCommandComponent moveWeaponCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.MoveWeaponCommandComponent)GetComponent(CommandComponentsLookup.MoveWeaponCommand); } }
    public bool hasMoveWeaponCommand { get { return HasComponent(CommandComponentsLookup.MoveWeaponCommand); } }

    /// <summary>
    /// Writes both ids before AddComponent. A second add on the same entity throws.
    /// </summary>
    public void AddMoveWeaponCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetSurvivorEntityId) {
        var index = CommandComponentsLookup.MoveWeaponCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveWeaponCommandComponent>(index);
        component.weaponEntityId = newWeaponEntityId;
        component.targetSurvivorEntityId = newTargetSurvivorEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new weapon move, or adds one if absent.
    /// </summary>
    public void ReplaceMoveWeaponCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetSurvivorEntityId) {
        var index = CommandComponentsLookup.MoveWeaponCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.MoveWeaponCommandComponent>(index);
        component.weaponEntityId = newWeaponEntityId;
        component.targetSurvivorEntityId = newTargetSurvivorEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires the component to be present.
    /// </summary>
    public void RemoveMoveWeaponCommand() {
        RemoveComponent(CommandComponentsLookup.MoveWeaponCommand);
    }

    /// <summary>
    /// Accessor for the new-building response, stored in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NewBuildingResponseCommandComponent newBuildingResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NewBuildingResponseCommandComponent)GetComponent(CommandComponentsLookup.NewBuildingResponseCommand); } }
    public bool hasNewBuildingResponseCommand { get { return HasComponent(CommandComponentsLookup.NewBuildingResponseCommand); } }

    /// <summary>
    /// Throws if a new-building response is already attached.
    /// </summary>
    public void AddNewBuildingResponseCommand(TalmeRa.SurvivalCity.SVShared.NewBuildingResponse newValue) {
        var index = CommandComponentsLookup.NewBuildingResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewBuildingResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Always notifies listeners with a replaced event.
    /// </summary>
    public void ReplaceNewBuildingResponseCommand(TalmeRa.SurvivalCity.SVShared.NewBuildingResponse newValue) {
        var index = CommandComponentsLookup.NewBuildingResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewBuildingResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no new-building response exists.
    /// </summary>
    public void RemoveNewBuildingResponseCommand() {
        RemoveComponent(CommandComponentsLookup.NewBuildingResponseCommand);
    }

    /// <summary>
    /// Accessor for the mercenary response. It throws through GetComponent if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent newMercenaryResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent)GetComponent(CommandComponentsLookup.NewMercenaryResponseCommand); } }
    public bool hasNewMercenaryResponseCommand { get { return HasComponent(CommandComponentsLookup.NewMercenaryResponseCommand); } }

    /// <summary>
    /// Add fails when one is already present.
    /// </summary>
    public void AddNewMercenaryResponseCommand(TalmeRa.SurvivalCity.SVShared.NewMercenaryResponse newValue) {
        var index = CommandComponentsLookup.NewMercenaryResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds the mercenary response.
    /// </summary>
    public void ReplaceNewMercenaryResponseCommand(TalmeRa.SurvivalCity.SVShared.NewMercenaryResponse newValue) {
        var index = CommandComponentsLookup.NewMercenaryResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires an attached mercenary response.
    /// </summary>
    public void RemoveNewMercenaryResponseCommand() {
        RemoveComponent(CommandComponentsLookup.NewMercenaryResponseCommand);
    }

    /// <summary>
    /// Accessor for the new player-village response, held in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NewPlayerVillageResponseCommandComponent newPlayerVillageResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NewPlayerVillageResponseCommandComponent)GetComponent(CommandComponentsLookup.NewPlayerVillageResponseCommand); } }
    public bool hasNewPlayerVillageResponseCommand { get { return HasComponent(CommandComponentsLookup.NewPlayerVillageResponseCommand); } }

    /// <summary>
    /// Throws on a duplicate add.
    /// </summary>
    public void AddNewPlayerVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.NewPlayerVillageResponse newValue) {
        var index = CommandComponentsLookup.NewPlayerVillageResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewPlayerVillageResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Raises a replaced event on every call.
    /// </summary>
    public void ReplaceNewPlayerVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.NewPlayerVillageResponse newValue) {
        var index = CommandComponentsLookup.NewPlayerVillageResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewPlayerVillageResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no player-village response is attached.
    /// </summary>
    public void RemoveNewPlayerVillageResponseCommand() {
        RemoveComponent(CommandComponentsLookup.NewPlayerVillageResponseCommand);
    }

    /// <summary>
    /// Identifies the new survivor by a CoreEntityId in survivorEntityId. This differs from the
    /// SurvivorId that NewSurvivorIdCommand uses.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorCommandComponent newSurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorCommandComponent)GetComponent(CommandComponentsLookup.NewSurvivorCommand); } }
    public bool hasNewSurvivorCommand { get { return HasComponent(CommandComponentsLookup.NewSurvivorCommand); } }

    /// <summary>
    /// The field is set before attaching. Adding a second new-survivor command to one entity
    /// throws.
    /// </summary>
    public void AddNewSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var index = CommandComponentsLookup.NewSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorCommandComponent>(index);
        component.survivorEntityId = newSurvivorEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the survivor entity id.
    /// </summary>
    public void ReplaceNewSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var index = CommandComponentsLookup.NewSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorCommandComponent>(index);
        component.survivorEntityId = newSurvivorEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the component is missing.
    /// </summary>
    public void RemoveNewSurvivorCommand() {
        RemoveComponent(CommandComponentsLookup.NewSurvivorCommand);
    }

    /// <summary>
    /// Carries a SurvivorId, not the core entity id that NewSurvivorCommand stores.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorIdCommandComponent newSurvivorIdCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorIdCommandComponent)GetComponent(CommandComponentsLookup.NewSurvivorIdCommand); } }
    public bool hasNewSurvivorIdCommand { get { return HasComponent(CommandComponentsLookup.NewSurvivorIdCommand); } }

    /// <summary>
    /// Cannot be added twice to the same entity.
    /// </summary>
    public void AddNewSurvivorIdCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        var index = CommandComponentsLookup.NewSurvivorIdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorIdCommandComponent>(index);
        component.survivorId = newSurvivorId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the survivor id, or adds the component if none exists.
    /// </summary>
    public void ReplaceNewSurvivorIdCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId) {
        var index = CommandComponentsLookup.NewSurvivorIdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NewSurvivorIdCommandComponent>(index);
        component.survivorId = newSurvivorId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Requires the component to be present.
    /// </summary>
    public void RemoveNewSurvivorIdCommand() {
        RemoveComponent(CommandComponentsLookup.NewSurvivorIdCommand);
    }

    /// <summary>
    /// Flag requesting the next wave, with no data. Presence of the component is the whole state.
    /// </summary>
    public bool isNextWaveCommand {
        get { return HasComponent(CommandComponentsLookup.NextWaveCommand); }
        set {
            // Skips the add or remove when the flag already matches, which avoids the exceptions
            // Entitas raises for duplicate adds and missing removes.
            if (value != isNextWaveCommand) {
                if (value) {
                    // Attaches the instance from nextWaveCommandComponent rather than a pooled
                    // one.
                    AddComponent(CommandComponentsLookup.NextWaveCommand, nextWaveCommandComponent);
                } else {
                    // Removing the flag raises the component-removed event for any groups watching
                    // it.
                    RemoveComponent(CommandComponentsLookup.NextWaveCommand);
                }
            }
        }
    }
}
