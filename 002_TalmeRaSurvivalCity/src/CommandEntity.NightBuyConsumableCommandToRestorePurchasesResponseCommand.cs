public sealed partial class CommandEntity {

    /// <summary>
    /// Accessors for component index 91. The index must match this component's slot in the
    /// context's component lookup; a wrong number reads or writes a different component. The cast
    /// in the getter throws if the slot holds another type.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent nightBuyConsumableCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent)GetComponent(91); } }
    public bool hasNightBuyConsumableCommand { get { return HasComponent(91); } }

    /// <summary>
    /// Adding fails in Entitas if the entity already has a component at this index, so use Replace
    /// when the command may already be present.
    /// </summary>
    public void AddNightBuyConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType) {
        var index = 91;
        // CreateComponent may hand back a pooled instance of the component type, so every field is
        // assigned before the component is attached, and no earlier value carries over.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works whether or not the component is present: it adds when absent and swaps in the
    /// new instance when present, so groups and reactive systems see an update either way.
    /// </summary>
    public void ReplaceNightBuyConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType) {
        var index = 91;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.NightBuyConsumableCommandComponent>(index);
        component.type = newType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing a component the entity does not have is an error in Entitas; check
    /// hasNightBuyConsumableCommand first when unsure.
    /// </summary>
    public void RemoveNightBuyConsumableCommand() {
        RemoveComponent(91);
    }

    /// <summary>
    /// Slot 92. The getter returns whatever instance was attached last. Edit it through
    /// ReplacePlayerLevelUpCommand so that observers are notified of the change.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent playerLevelUpCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent)GetComponent(92); } }
    public bool hasPlayerLevelUpCommand { get { return HasComponent(92); } }

    /// <summary>
    /// nextLevel is stored exactly as given. No range check happens here, so 0, negative or skipped
    /// levels reach whatever system handles this command unchanged.
    /// </summary>
    public void AddPlayerLevelUpCommand(int newNextLevel) {
        var index = 92;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent>(index);
        component.nextLevel = newNextLevel;
        AddComponent(index, component);
    }

    public void ReplacePlayerLevelUpCommand(int newNextLevel) {
        var index = 92;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.PlayerLevelUpCommandComponent>(index);
        component.nextLevel = newNextLevel;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerLevelUpCommand() {
        RemoveComponent(92);
    }

    /// <summary>
    /// Slot 93 holds the StartDayResponse reference as passed. A null value is attached without
    /// complaint, and hasProceedWithDayCommand still reports true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent proceedWithDayCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent)GetComponent(93); } }
    public bool hasProceedWithDayCommand { get { return HasComponent(93); } }

    public void AddProceedWithDayCommand(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var index = 93;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceProceedWithDayCommand(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var index = 93;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ProceedWithDayCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProceedWithDayCommand() {
        RemoveComponent(93);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent reloadPlayerIdCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent)GetComponent(94); } }
    public bool hasReloadPlayerIdCommand { get { return HasComponent(94); } }

    /// <summary>
    /// Both configs are set before AddComponent, so any system reacting to the add sees a fully
    /// filled component and never a half-filled one.
    /// </summary>
    public void AddReloadPlayerIdCommand(TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig) {
        var index = 94;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent>(index);
        component.playerConfig = newPlayerConfig;
        component.locationConfig = newLocationConfig;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments are required even when only one of them changes; the component is rebuilt
    /// from scratch and the other field is not kept from the old instance.
    /// </summary>
    public void ReplaceReloadPlayerIdCommand(TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig) {
        var index = 94;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadPlayerIdCommandComponent>(index);
        component.playerConfig = newPlayerConfig;
        component.locationConfig = newLocationConfig;
        ReplaceComponent(index, component);
    }

    public void RemoveReloadPlayerIdCommand() {
        RemoveComponent(94);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent reloadVillageIdCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent)GetComponent(95); } }
    public bool hasReloadVillageIdCommand { get { return HasComponent(95); } }

    /// <summary>
    /// Slot 95. As with the other single-value commands, the passed VillageConfig is stored without
    /// validation.
    /// </summary>
    public void AddReloadVillageIdCommand(TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig) {
        var index = 95;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent>(index);
        component.villageConfig = newVillageConfig;
        AddComponent(index, component);
    }

    public void ReplaceReloadVillageIdCommand(TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig) {
        var index = 95;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.ReloadVillageIdCommandComponent>(index);
        component.villageConfig = newVillageConfig;
        ReplaceComponent(index, component);
    }

    public void RemoveReloadVillageIdCommand() {
        RemoveComponent(95);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent removeCompletedMissionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent)GetComponent(96); } }
    public bool hasRemoveCompletedMissionCommand { get { return HasComponent(96); } }

    /// <summary>
    /// Slot 96. The mission id is passed through without any lookup; whether it refers to a
    /// completed mission is left to the handling system.
    /// </summary>
    public void AddRemoveCompletedMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = 96;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent>(index);
        component.missionId = newMissionId;
        AddComponent(index, component);
    }

    public void ReplaceRemoveCompletedMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var index = 96;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent>(index);
        component.missionId = newMissionId;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveCompletedMissionCommand() {
        RemoveComponent(96);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent removeDismantledWeaponCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent)GetComponent(97); } }
    public bool hasRemoveDismantledWeaponCommand { get { return HasComponent(97); } }

    /// <summary>
    /// Slot 97, carrying the id of the weapon to remove.
    /// </summary>
    public void AddRemoveDismantledWeaponCommand(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = 97;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent>(index);
        component.weaponId = newWeaponId;
        AddComponent(index, component);
    }

    public void ReplaceRemoveDismantledWeaponCommand(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = 97;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveDismantledWeaponCommandComponent>(index);
        component.weaponId = newWeaponId;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveDismantledWeaponCommand() {
        RemoveComponent(97);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent removeSurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent)GetComponent(98); } }
    public bool hasRemoveSurvivorCommand { get { return HasComponent(98); } }

    /// <summary>
    /// Slot 98. The survivor is identified by a CoreEntityId, not a SurvivorId like the building
    /// request commands below; callers must pass the matching id type.
    /// </summary>
    public void AddRemoveSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var index = 98;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent>(index);
        component.survivorEntityId = newSurvivorEntityId;
        AddComponent(index, component);
    }

    public void ReplaceRemoveSurvivorCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var index = 98;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent>(index);
        component.survivorEntityId = newSurvivorEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveSurvivorCommand() {
        RemoveComponent(98);
    }

    /// <summary>
    /// Slot 99 uses a type named RemoveVillageStorageCommand, without the Component suffix the
    /// other slots carry; the cast and CreateComponent refer to that exact type.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand removeVillageStorageCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand)GetComponent(99); } }
    public bool hasRemoveVillageStorageCommand { get { return HasComponent(99); } }

    public void AddRemoveVillageStorageCommand(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        var index = 99;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRemoveVillageStorageCommand(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        var index = 99;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RemoveVillageStorageCommand>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemoveVillageStorageCommand() {
        RemoveComponent(99);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent repairInstantBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent)GetComponent(100); } }
    public bool hasRepairInstantBuildingCommand { get { return HasComponent(100); } }

    /// <summary>
    /// Slot 100 stores the building id together with the game time passed in, so the handling
    /// system works from this stored time rather than reading it again later.
    /// </summary>
    public void AddRepairInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = 100;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.gameTime = newGameTime;
        AddComponent(index, component);
    }

    public void ReplaceRepairInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = 100;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.gameTime = newGameTime;
        ReplaceComponent(index, component);
    }

    public void RemoveRepairInstantBuildingCommand() {
        RemoveComponent(100);
    }

    /// <summary>
    /// Flag component at slot 101. It carries no data, so a single shared
    /// repairVillageCommandComponent instance is attached instead of creating a new one.
    /// </summary>
    public bool isRepairVillageCommand {
        get { return HasComponent(101); }
        set {
            // This equality guard makes setting the current value a no-op. Without it, setting
            // true twice would add the component twice and throw, and setting false on an absent
            // flag would remove a missing component.
            if (value != isRepairVillageCommand) {
                if (value) {
                    AddComponent(101, repairVillageCommandComponent);
                } else {
                    RemoveComponent(101);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent requestResourcesForBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent)GetComponent(102); } }
    public bool hasRequestResourcesForBuildingCommand { get { return HasComponent(102); } }

    /// <summary>
    /// Slot 102 targets a building template, since the building does not exist yet. The repair and
    /// upgrade slots 103 and 104 below take a BuildingId of an existing building instead.
    /// </summary>
    public void AddRequestResourcesForBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = 102;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = 102;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingCommand() {
        RemoveComponent(102);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent requestResourcesForBuildingRepairCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent)GetComponent(103); } }
    public bool hasRequestResourcesForBuildingRepairCommand { get { return HasComponent(103); } }

    /// <summary>
    /// Slot 103. It has the same shape as slot 104; both ids are always set together.
    /// </summary>
    public void AddRequestResourcesForBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = 103;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = 103;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingRepairCommand() {
        RemoveComponent(103);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent requestResourcesForBuildingUpgradeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent)GetComponent(104); } }
    public bool hasRequestResourcesForBuildingUpgradeCommand { get { return HasComponent(104); } }

    public void AddRequestResourcesForBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = 104;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId) {
        var index = 104;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.assignedSurvivorId = newAssignedSurvivorId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForBuildingUpgradeCommand() {
        RemoveComponent(104);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent requestResourcesForInstantBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent)GetComponent(105); } }
    public bool hasRequestResourcesForInstantBuildingCommand { get { return HasComponent(105); } }

    /// <summary>
    /// Slot 105 names its field buildingId, but the field is typed as a TemplateId, like the
    /// template field of slot 102. Callers pass a template id here, not a BuildingId.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingId) {
        var index = 105;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingId) {
        var index = 105;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingCommand() {
        RemoveComponent(105);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent requestResourcesForInstantBuildingRepairCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent)GetComponent(106); } }
    public bool hasRequestResourcesForInstantBuildingRepairCommand { get { return HasComponent(106); } }

    /// <summary>
    /// Slot 106 is the instant counterpart of slot 103. It carries no survivor id.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = 106;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = 106;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingRepairCommand() {
        RemoveComponent(106);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent requestResourcesForInstantBuildingUpgradeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent)GetComponent(107); } }
    public bool hasRequestResourcesForInstantBuildingUpgradeCommand { get { return HasComponent(107); } }

    /// <summary>
    /// Slot 107 is the instant counterpart of slot 104. It carries no survivor id.
    /// </summary>
    public void AddRequestResourcesForInstantBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = 107;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        AddComponent(index, component);
    }

    public void ReplaceRequestResourcesForInstantBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId) {
        var index = 107;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent>(index);
        component.buildingId = newBuildingId;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestResourcesForInstantBuildingUpgradeCommand() {
        RemoveComponent(107);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent requestVillageCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent)GetComponent(108); } }
    public bool hasRequestVillageCommand { get { return HasComponent(108); } }

    /// <summary>
    /// All three fields of slot 108 are always assigned together. The player, village and requested
    /// type travel as one request.
    /// </summary>
    public void AddRequestVillageCommand(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        var index = 108;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent>(index);
        component.playerId = newPlayerId;
        component.villageId = newVillageId;
        component.requestVillageType = newRequestVillageType;
        AddComponent(index, component);
    }

    public void ReplaceRequestVillageCommand(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        var index = 108;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent>(index);
        component.playerId = newPlayerId;
        component.villageId = newVillageId;
        component.requestVillageType = newRequestVillageType;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestVillageCommand() {
        RemoveComponent(108);
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent requestVillageResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent)GetComponent(109); } }
    public bool hasRequestVillageResponseCommand { get { return HasComponent(109); } }

    /// <summary>
    /// Slot 109 holds the response that pairs with the request in slot 108. The response object is
    /// stored as given.
    /// </summary>
    public void AddRequestVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.RequestVillageResponse newValue) {
        var index = 109;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRequestVillageResponseCommand(TalmeRa.SurvivalCity.SVShared.RequestVillageResponse newValue) {
        var index = 109;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RequestVillageResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRequestVillageResponseCommand() {
        RemoveComponent(109);
    }

    /// <summary>
    /// Flag at slot 110. The same equality guard stops a duplicate add or a missing-component
    /// remove.
    /// </summary>
    public bool isResetBuildingHealthCommand {
        get { return HasComponent(110); }
        set {
            if (value != isResetBuildingHealthCommand) {
                if (value) {
                    AddComponent(110, resetBuildingHealthCommandComponent);
                } else {
                    RemoveComponent(110);
                }
            }
        }
    }

    /// <summary>
    /// Flag at slot 111. It is toggled by assigning true or false, and only a change of value
    /// touches the entity.
    /// </summary>
    public bool isRestart {
        get { return HasComponent(111); }
        set {
            if (value != isRestart) {
                if (value) {
                    AddComponent(111, restartComponent);
                } else {
                    RemoveComponent(111);
                }
            }
        }
    }

    /// <summary>
    /// Flag at slot 112. The matching response data lives in slot 113.
    /// </summary>
    public bool isRestartNightCommand {
        get { return HasComponent(112); }
        set {
            if (value != isRestartNightCommand) {
                if (value) {
                    AddComponent(112, restartNightCommandComponent);
                } else {
                    RemoveComponent(112);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent restartNightResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent)GetComponent(113); } }
    public bool hasRestartNightResponseCommand { get { return HasComponent(113); } }

    /// <summary>
    /// Slot 113. This component holds the RestartNightResponse, the data that accompanies the slot
    /// 112 flag.
    /// </summary>
    public void AddRestartNightResponseCommand(TalmeRa.SurvivalCity.SVShared.RestartNightResponse newValue) {
        var index = 113;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRestartNightResponseCommand(TalmeRa.SurvivalCity.SVShared.RestartNightResponse newValue) {
        var index = 113;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRestartNightResponseCommand() {
        RemoveComponent(113);
    }

    /// <summary>
    /// Read accessors for slot 114. Like the others, the getter casts and so expects the
    /// restore-purchases response component type in that slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent restorePurchasesResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent)GetComponent(114); } }
    public bool hasRestorePurchasesResponseCommand { get { return HasComponent(114); } }
}
