public sealed partial class CommandEntity {

    /// <summary>
    /// Fetches whatever sits at the NightBuyConsumableCommand index through GetComponent and casts
    /// it to the concrete component type. The getter does no presence check of its own, so test
    /// hasNightBuyConsumableCommand before reading. An object of a different type stored at that
    /// index would make the cast throw InvalidCastException.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent nightBuyConsumableCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent)GetComponent(CommandComponentsLookup.NightBuyConsumableCommand); } }
    /// <summary>
    /// True when the entity holds a component at the NightBuyConsumableCommand index. This is the
    /// test to make before reading the getter above, before calling
    /// RemoveNightBuyConsumableCommand, or when choosing between the Add and Replace methods below.
    /// </summary>
    public bool hasNightBuyConsumableCommand { get { return HasComponent(CommandComponentsLookup.NightBuyConsumableCommand); } }

    /// <summary>
    /// Attaches a new command that carries the consumable class to buy. Because this path always
    /// ends in AddComponent, use it when hasNightBuyConsumableCommand is false. When a command may
    /// already be present, use ReplaceNightBuyConsumableCommand instead.
    /// </summary>
    public void AddNightBuyConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType) {
        // The index is read once into a local, so the same slot is used both to create the
        // component and to attach it. CreateComponent and AddComponent must agree on that slot for
        // the typed getter above to find the object.
        var index = CommandComponentsLookup.NightBuyConsumableCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent>(index);
        // The field is written before AddComponent, so the component already holds its type at the
        // moment it is attached to the entity.
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds the component the same way as AddNightBuyConsumableCommand but finishes with
    /// ReplaceComponent rather than AddComponent. That makes it the method to reach for when a
    /// command may or may not already be on the entity.
    /// </summary>
    public void ReplaceNightBuyConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType) {
        var index = CommandComponentsLookup.NightBuyConsumableCommand;
        // A fresh component is requested from CreateComponent rather than editing the object the
        // getter returns. The stored value is therefore swapped as a whole object instead of being
        // changed field by field in place.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the command by its index alone and needs no data. hasNightBuyConsumableCommand
    /// tells whether there is anything at that slot to remove.
    /// </summary>
    public void RemoveNightBuyConsumableCommand() {
        RemoveComponent(CommandComponentsLookup.NightBuyConsumableCommand);
    }

    /// <summary>
    /// Same pattern as the other typed getters: GetComponent is called at the PlayerLevelUpCommand
    /// index and the result is cast, with no check for presence. Guard the read with
    /// hasPlayerLevelUpCommand.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent playerLevelUpCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent)GetComponent(CommandComponentsLookup.PlayerLevelUpCommand); } }
    public bool hasPlayerLevelUpCommand { get { return HasComponent(CommandComponentsLookup.PlayerLevelUpCommand); } }

    /// <summary>
    /// For example, AddPlayerLevelUpCommand(5) creates one component, sets its nextLevel to 5 and
    /// attaches it. The int is stored as given with no range check, so zero or negative levels pass
    /// through unchanged.
    /// </summary>
    public void AddPlayerLevelUpCommand(int newNextLevel) {
        var index = CommandComponentsLookup.PlayerLevelUpCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent>(index);
        component.nextLevel = newNextLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// Calling ReplacePlayerLevelUpCommand(6) after the add above builds a second component with
    /// nextLevel set to 6. That new object, not the first one, is handed to ReplaceComponent for
    /// the PlayerLevelUpCommand slot.
    /// </summary>
    public void ReplacePlayerLevelUpCommand(int newNextLevel) {
        var index = CommandComponentsLookup.PlayerLevelUpCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent>(index);
        component.nextLevel = newNextLevel;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the level-up command by index. Any later read through playerLevelUpCommand should
    /// again be guarded by hasPlayerLevelUpCommand.
    /// </summary>
    public void RemovePlayerLevelUpCommand() {
        RemoveComponent(CommandComponentsLookup.PlayerLevelUpCommand);
    }

    /// <summary>
    /// Returns the component that wraps a StartDayResponse. The cast is unchecked, so read it only
    /// after hasProceedWithDayCommand.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent proceedWithDayCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent)GetComponent(CommandComponentsLookup.ProceedWithDayCommand); } }
    public bool hasProceedWithDayCommand { get { return HasComponent(CommandComponentsLookup.ProceedWithDayCommand); } }

    /// <summary>
    /// Stores the StartDayResponse reference in value exactly as passed in. A null response is not
    /// rejected here and would be attached like any other value.
    /// </summary>
    public void AddProceedWithDayCommand(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var index = CommandComponentsLookup.ProceedWithDayCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacement builds a new wrapper around the given response instead of assigning to value on
    /// the attached component.
    /// </summary>
    public void ReplaceProceedWithDayCommand(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var index = CommandComponentsLookup.ProceedWithDayCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProceedWithDayCommand() {
        RemoveComponent(CommandComponentsLookup.ProceedWithDayCommand);
    }

    /// <summary>
    /// Typed read of the ReloadPlayerIdCommand slot. The component returned holds both a player
    /// config and a location config.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent reloadPlayerIdCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent)GetComponent(CommandComponentsLookup.ReloadPlayerIdCommand); } }
    public bool hasReloadPlayerIdCommand { get { return HasComponent(CommandComponentsLookup.ReloadPlayerIdCommand); } }

    /// <summary>
    /// Both configs are set on the same component before it is attached, so a reader of
    /// reloadPlayerIdCommand always sees the player and location configs together as one pair.
    /// Neither argument is checked for null.
    /// </summary>
    public void AddReloadPlayerIdCommand(TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig) {
        var index = CommandComponentsLookup.ReloadPlayerIdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent>(index);
        component.playerConfig = newPlayerConfig;
        component.locationConfig = newLocationConfig;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace requires both values again. To change only one of them, read the other back from
    /// reloadPlayerIdCommand and pass it in, since this partial has no setter for a single field.
    /// </summary>
    public void ReplaceReloadPlayerIdCommand(TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig) {
        var index = CommandComponentsLookup.ReloadPlayerIdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent>(index);
        component.playerConfig = newPlayerConfig;
        component.locationConfig = newLocationConfig;
        ReplaceComponent(index, component);
    }

    public void RemoveReloadPlayerIdCommand() {
        RemoveComponent(CommandComponentsLookup.ReloadPlayerIdCommand);
    }

    /// <summary>
    /// Typed read of the ReloadVillageIdCommand slot, returning the component that carries a
    /// VillageConfig.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent reloadVillageIdCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent)GetComponent(CommandComponentsLookup.ReloadVillageIdCommand); } }
    public bool hasReloadVillageIdCommand { get { return HasComponent(CommandComponentsLookup.ReloadVillageIdCommand); } }

    /// <summary>
    /// Stores the village config in villageConfig and attaches the component. The method must be
    /// used only while hasReloadVillageIdCommand is false, as it goes through AddComponent.
    /// </summary>
    public void AddReloadVillageIdCommand(TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig) {
        var index = CommandComponentsLookup.ReloadVillageIdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent>(index);
        component.villageConfig = newVillageConfig;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component around the given config and hands it to ReplaceComponent for the same
    /// slot.
    /// </summary>
    public void ReplaceReloadVillageIdCommand(TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig) {
        var index = CommandComponentsLookup.ReloadVillageIdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent>(index);
        component.villageConfig = newVillageConfig;
        ReplaceComponent(index, component);
    }

    public void RemoveReloadVillageIdCommand() {
        RemoveComponent(CommandComponentsLookup.ReloadVillageIdCommand);
    }

    /// <summary>
    /// Typed read of the RemoveCompletedMissionCommand slot. The component holds the MissionId it
    /// refers to.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent removeCompletedMissionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent)GetComponent(CommandComponentsLookup.RemoveCompletedMissionCommand); } }
    public bool hasRemoveCompletedMissionCommand { get { return HasComponent(CommandComponentsLookup.RemoveCompletedMissionCommand); } }

    /// <summary>
    /// Only the MissionId value is stored on the component, not a mission object.
    /// </summary>
    public void AddRemoveCompletedMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = CommandComponentsLookup.RemoveCompletedMissionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent>(index);
        component.missionId = newMissionId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacement swaps in a new component carrying the new MissionId.
    /// </summary>
    public void ReplaceRemoveCompletedMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = CommandComponentsLookup.RemoveCompletedMissionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent>(index);
        component.missionId = newMissionId;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveCompletedMissionCommand() {
        RemoveComponent(CommandComponentsLookup.RemoveCompletedMissionCommand);
    }

    /// <summary>
    /// Typed read of the RemoveDismantledWeaponCommand slot. The component holds a WeaponId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent removeDismantledWeaponCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent)GetComponent(CommandComponentsLookup.RemoveDismantledWeaponCommand); } }
    public bool hasRemoveDismantledWeaponCommand { get { return HasComponent(CommandComponentsLookup.RemoveDismantledWeaponCommand); } }

    /// <summary>
    /// Carries the WeaponId of the weapon concerned, stored in weaponId before the component is
    /// attached.
    /// </summary>
    public void AddRemoveDismantledWeaponCommand(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = CommandComponentsLookup.RemoveDismantledWeaponCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent>(index);
        component.weaponId = newWeaponId;
        AddComponent(index, component);
    }

    public void ReplaceRemoveDismantledWeaponCommand(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = CommandComponentsLookup.RemoveDismantledWeaponCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent>(index);
        component.weaponId = newWeaponId;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveDismantledWeaponCommand() {
        RemoveComponent(CommandComponentsLookup.RemoveDismantledWeaponCommand);
    }

    /// <summary>
    /// Typed read of the RemoveSurvivorCommand slot. The component holds a CoreEntityId in
    /// survivorEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent removeSurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent)GetComponent(CommandComponentsLookup.RemoveSurvivorCommand); } }
    public bool hasRemoveSurvivorCommand { get { return HasComponent(CommandComponentsLookup.RemoveSurvivorCommand); } }

    /// <summary>
    /// Takes a CoreEntityId, not a SurvivorId as the resource-request commands below do. The id is
    /// stored in survivorEntityId as given.
    /// </summary>
    public void AddRemoveSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var index = CommandComponentsLookup.RemoveSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent>(index);
        component.survivorEntityId = newSurvivorEntityId;
        AddComponent(index, component);
    }

    public void ReplaceRemoveSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var index = CommandComponentsLookup.RemoveSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent>(index);
        component.survivorEntityId = newSurvivorEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveSurvivorCommand() {
        RemoveComponent(CommandComponentsLookup.RemoveSurvivorCommand);
    }

    /// <summary>
    /// The lookup index is RemoveVillageStorageCommand, and the cast target is the
    /// RemoveVillageStorageCommand type itself. The setters below create that same type, so the
    /// getter and the setters agree on it.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand removeVillageStorageCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand)GetComponent(CommandComponentsLookup.RemoveVillageStorageCommand); } }
    public bool hasRemoveVillageStorageCommand { get { return HasComponent(CommandComponentsLookup.RemoveVillageStorageCommand); } }

    /// <summary>
    /// Stores a ResourceConfig in value and attaches the component to the
    /// RemoveVillageStorageCommand slot.
    /// </summary>
    public void AddRemoveVillageStorageCommand(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        var index = CommandComponentsLookup.RemoveVillageStorageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Creates a new RemoveVillageStorageCommand carrying the new config and replaces the stored
    /// one with it.
    /// </summary>
    public void ReplaceRemoveVillageStorageCommand(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        var index = CommandComponentsLookup.RemoveVillageStorageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveVillageStorageCommand() {
        RemoveComponent(CommandComponentsLookup.RemoveVillageStorageCommand);
    }

    /// <summary>
    /// Typed read of the RepairInstantBuildingCommand slot. The component holds a building id
    /// together with a GameTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent repairInstantBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent)GetComponent(CommandComponentsLookup.RepairInstantBuildingCommand); } }
    public bool hasRepairInstantBuildingCommand { get { return HasComponent(CommandComponentsLookup.RepairInstantBuildingCommand); } }

    /// <summary>
    /// Both buildingId and gameTime are filled before attaching, so the building and the time it is
    /// paired with always arrive together on one component.
    /// </summary>
    public void AddRepairInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = CommandComponentsLookup.RepairInstantBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.gameTime = newGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace needs both values again. Pass the current gameTime back if only the building
    /// changes.
    /// </summary>
    public void ReplaceRepairInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = CommandComponentsLookup.RepairInstantBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.gameTime = newGameTime;
        ReplaceComponent(index, component);
    }

    public void RemoveRepairInstantBuildingCommand() {
        RemoveComponent(CommandComponentsLookup.RepairInstantBuildingCommand);
    }

    /// <summary>
    /// A flag command that carries no fields on this entity. Whether a component sits at the
    /// RepairVillageCommand index is the whole state, so the getter is just HasComponent.
    /// </summary>
    public bool isRepairVillageCommand {
        get { return HasComponent(CommandComponentsLookup.RepairVillageCommand); }
        set {
            // The setter compares against the current state first. Setting true twice therefore
            // calls AddComponent only once, and setting false when the flag is already absent
            // never calls RemoveComponent. For example, on an entity without the flag, the first
            // true adds it and a second true does nothing.
            if (value != isRepairVillageCommand) {
                if (value) {
                    // Passes whatever repairVillageCommandComponent holds instead of asking
                    // CreateComponent for a new instance, unlike the data-carrying commands in
                    // this class.
                    AddComponent(CommandComponentsLookup.RepairVillageCommand, repairVillageCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.RepairVillageCommand);
                }
            }
        }
    }

    /// <summary>
    /// Typed read of the RequestResourcesForBuildingCommand slot. The component holds a template id
    /// and the id of the assigned survivor.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent requestResourcesForBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent)GetComponent(CommandComponentsLookup.RequestResourcesForBuildingCommand); } }
    public bool hasRequestResourcesForBuildingCommand { get { return HasComponent(CommandComponentsLookup.RequestResourcesForBuildingCommand); } }

    /// <summary>
    /// Unlike the repair and upgrade request variants below, which take a BuildingId, this one
    /// takes a TemplateId and stores it in buildingTemplateId. The assigned SurvivorId is stored
    /// with it on the same component.
    /// </summary>
    public void AddRequestResourcesForBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = CommandComponentsLookup.RequestResourcesForBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both ids are required again on replacement, because the new component is built from scratch.
    /// </summary>
    public void ReplaceRequestResourcesForBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = CommandComponentsLookup.RequestResourcesForBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingCommand() {
        RemoveComponent(CommandComponentsLookup.RequestResourcesForBuildingCommand);
    }

    /// <summary>
    /// Typed read of the RequestResourcesForBuildingRepairCommand slot. The component holds a
    /// BuildingId and an assigned SurvivorId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent requestResourcesForBuildingRepairCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent)GetComponent(CommandComponentsLookup.RequestResourcesForBuildingRepairCommand); } }
    public bool hasRequestResourcesForBuildingRepairCommand { get { return HasComponent(CommandComponentsLookup.RequestResourcesForBuildingRepairCommand); } }

    /// <summary>
    /// Pairs the building to repair with the survivor assigned to it. Both values are set before
    /// AddComponent so the component is complete when attached.
    /// </summary>
    public void AddRequestResourcesForBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = CommandComponentsLookup.RequestResourcesForBuildingRepairCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = CommandComponentsLookup.RequestResourcesForBuildingRepairCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingRepairCommand() {
        RemoveComponent(CommandComponentsLookup.RequestResourcesForBuildingRepairCommand);
    }

    /// <summary>
    /// Typed read of the RequestResourcesForBuildingUpgradeCommand slot. It has the same field
    /// layout as the repair request above.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent requestResourcesForBuildingUpgradeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent)GetComponent(CommandComponentsLookup.RequestResourcesForBuildingUpgradeCommand); } }
    public bool hasRequestResourcesForBuildingUpgradeCommand { get { return HasComponent(CommandComponentsLookup.RequestResourcesForBuildingUpgradeCommand); } }

    /// <summary>
    /// Same shape as AddRequestResourcesForBuildingRepairCommand, a BuildingId plus a SurvivorId,
    /// but attached at the upgrade index. Using the wrong method puts identical data in a different
    /// slot.
    /// </summary>
    public void AddRequestResourcesForBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = CommandComponentsLookup.RequestResourcesForBuildingUpgradeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = CommandComponentsLookup.RequestResourcesForBuildingUpgradeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingUpgradeCommand() {
        RemoveComponent(CommandComponentsLookup.RequestResourcesForBuildingUpgradeCommand);
    }

    /// <summary>
    /// Typed read of the RequestResourcesForInstantBuildingCommand slot. Its single field is named
    /// buildingId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent requestResourcesForInstantBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent)GetComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingCommand); } }
    public bool hasRequestResourcesForInstantBuildingCommand { get { return HasComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingCommand); } }

    /// <summary>
    /// The parameter is named newBuildingId, but its type is TemplateId, not BuildingId. The
    /// template id is what ends up in the component's buildingId field.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingId) {
        var index = CommandComponentsLookup.RequestResourcesForInstantBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingId) {
        var index = CommandComponentsLookup.RequestResourcesForInstantBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingCommand() {
        RemoveComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingCommand);
    }

    /// <summary>
    /// Typed read of the RequestResourcesForInstantBuildingRepairCommand slot, holding a single
    /// BuildingId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent requestResourcesForInstantBuildingRepairCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent)GetComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingRepairCommand); } }
    public bool hasRequestResourcesForInstantBuildingRepairCommand { get { return HasComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingRepairCommand); } }

    /// <summary>
    /// The instant variants carry no SurvivorId, only the building, unlike the non-instant repair
    /// request above.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = CommandComponentsLookup.RequestResourcesForInstantBuildingRepairCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = CommandComponentsLookup.RequestResourcesForInstantBuildingRepairCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingRepairCommand() {
        RemoveComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingRepairCommand);
    }

    /// <summary>
    /// Typed read of the RequestResourcesForInstantBuildingUpgradeCommand slot, holding a single
    /// BuildingId.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent requestResourcesForInstantBuildingUpgradeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent)GetComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommand); } }
    public bool hasRequestResourcesForInstantBuildingUpgradeCommand { get { return HasComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommand); } }

    /// <summary>
    /// Same single-field shape as the instant repair request, but stored at the instant-upgrade
    /// index.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = CommandComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = CommandComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingUpgradeCommand() {
        RemoveComponent(CommandComponentsLookup.RequestResourcesForInstantBuildingUpgradeCommand);
    }

    /// <summary>
    /// Typed read of the RequestVillageCommand slot. The component holds a player id, a village id
    /// and a village type.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent requestVillageCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent)GetComponent(CommandComponentsLookup.RequestVillageCommand); } }
    public bool hasRequestVillageCommand { get { return HasComponent(CommandComponentsLookup.RequestVillageCommand); } }

    /// <summary>
    /// All three values are written before AddComponent, so the player, village and requested
    /// VillageType arrive together on one component.
    /// </summary>
    public void AddRequestVillageCommand(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        var index = CommandComponentsLookup.RequestVillageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent>(index);
        component.playerId = newPlayerId;
        component.villageId = newVillageId;
        component.requestVillageType = newRequestVillageType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace requires all three arguments again. Unchanged ones must be read back from
    /// requestVillageCommand first, because the component is rebuilt rather than edited.
    /// </summary>
    public void ReplaceRequestVillageCommand(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        var index = CommandComponentsLookup.RequestVillageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent>(index);
        component.playerId = newPlayerId;
        component.villageId = newVillageId;
        component.requestVillageType = newRequestVillageType;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestVillageCommand() {
        RemoveComponent(CommandComponentsLookup.RequestVillageCommand);
    }

    /// <summary>
    /// Typed read of the RequestVillageResponseCommand slot, wrapping a RequestVillageResponse in
    /// value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent requestVillageResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent)GetComponent(CommandComponentsLookup.RequestVillageResponseCommand); } }
    public bool hasRequestVillageResponseCommand { get { return HasComponent(CommandComponentsLookup.RequestVillageResponseCommand); } }

    /// <summary>
    /// Stores the response reference as passed in, with no null check, and attaches it.
    /// </summary>
    public void AddRequestVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.RequestVillageResponse newValue) {
        var index = CommandComponentsLookup.RequestVillageResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRequestVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.RequestVillageResponse newValue) {
        var index = CommandComponentsLookup.RequestVillageResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestVillageResponseCommand() {
        RemoveComponent(CommandComponentsLookup.RequestVillageResponseCommand);
    }

    /// <summary>
    /// Flag property for the ResetBuildingHealthCommand index. Presence of the component is the
    /// entire value.
    /// </summary>
    public bool isResetBuildingHealthCommand {
        get { return HasComponent(CommandComponentsLookup.ResetBuildingHealthCommand); }
        set {
            // Only a real change of state reaches AddComponent or RemoveComponent. Setting the
            // current value again is a no-op.
            if (value != isResetBuildingHealthCommand) {
                if (value) {
                    // Attaches the resetBuildingHealthCommandComponent instance rather than a
                    // newly created component.
                    AddComponent(CommandComponentsLookup.ResetBuildingHealthCommand, resetBuildingHealthCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.ResetBuildingHealthCommand);
                }
            }
        }
    }

    /// <summary>
    /// Flag property for the Restart index. It works the same way as the other flags: HasComponent
    /// for the read, and the guarded add or remove for the write.
    /// </summary>
    public bool isRestart {
        get { return HasComponent(CommandComponentsLookup.Restart); }
        set {
            // Setting isRestart to false on an entity that never had it skips RemoveComponent
            // entirely, because the comparison finds no change.
            if (value != isRestart) {
                if (value) {
                    AddComponent(CommandComponentsLookup.Restart, restartComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.Restart);
                }
            }
        }
    }

    /// <summary>
    /// Flag property for the RestartNightCommand index. Its paired data-carrying response lives in
    /// RestartNightResponseCommand below.
    /// </summary>
    public bool isRestartNightCommand {
        get { return HasComponent(CommandComponentsLookup.RestartNightCommand); }
        set {
            // The same change-only guard as the other flags, so toggling true and then false
            // produces exactly one add and one remove.
            if (value != isRestartNightCommand) {
                if (value) {
                    AddComponent(CommandComponentsLookup.RestartNightCommand, restartNightCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.RestartNightCommand);
                }
            }
        }
    }

    /// <summary>
    /// Typed read of the RestartNightResponseCommand slot, wrapping a RestartNightResponse in
    /// value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent restartNightResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent)GetComponent(CommandComponentsLookup.RestartNightResponseCommand); } }
    public bool hasRestartNightResponseCommand { get { return HasComponent(CommandComponentsLookup.RestartNightResponseCommand); } }

    /// <summary>
    /// Stores the RestartNightResponse as given and attaches it. This is separate from the
    /// isRestartNightCommand flag, which uses its own index.
    /// </summary>
    public void AddRestartNightResponseCommand(TalmeRa.SurvivalCity.SVShared.RestartNightResponse newValue) {
        var index = CommandComponentsLookup.RestartNightResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new wrapper for the response and passes it to ReplaceComponent.
    /// </summary>
    public void ReplaceRestartNightResponseCommand(TalmeRa.SurvivalCity.SVShared.RestartNightResponse newValue) {
        var index = CommandComponentsLookup.RestartNightResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only the response component. The isRestartNightCommand flag at its own index is left
    /// untouched.
    /// </summary>
    public void RemoveRestartNightResponseCommand() {
        RemoveComponent(CommandComponentsLookup.RestartNightResponseCommand);
    }

    /// <summary>
    /// Unchecked cast of the RestorePurchasesResponseCommand slot to its component type. Read it
    /// only after hasRestorePurchasesResponseCommand returns true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent restorePurchasesResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent)GetComponent(CommandComponentsLookup.RestorePurchasesResponseCommand); } }
    /// <summary>
    /// Presence test for the RestorePurchasesResponseCommand index, used to guard the getter above.
    /// </summary>
    public bool hasRestorePurchasesResponseCommand { get { return HasComponent(CommandComponentsLookup.RestorePurchasesResponseCommand); } }
}
