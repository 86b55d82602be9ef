public sealed partial class CommandEntity : Entitas.Entity
{
    /// <summary>
    /// Command Response: The result command to a SET_RESTORE_PURCHASES_COMMAND
    /// </summary>
    public void AddRestorePurchasesResponseCommand(bool newSuccessful, int newPurchaseCount)
    {
        // Each accessor pair works through one fixed slot index taken from
        // CommandComponentsLookup. Creation, the per-index component pool and the entity slot all
        // use that same index, so they must agree.
        var index = CommandComponentsLookup.RestorePurchasesResponseCommand;
        // CreateComponent may return a recycled instance from the pool kept for this index, and
        // that instance can still hold the values of an earlier response. This is why both
        // successful and purchaseCount are written before the component is attached.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent>(index);
        component.successful = newSuccessful;
        component.purchaseCount = newPurchaseCount;
        // In Entitas, AddComponent throws when the entity already has a component at this index.
        // Use ReplaceRestorePurchasesResponseCommand when a response may already be present.
        AddComponent(index, component);
    }
    /// <summary>
    /// Replace works whether or not the component exists. If the slot is empty it behaves like an
    /// add; otherwise the old instance is swapped out and the entity raises its replace event.
    /// </summary>
    public void ReplaceRestorePurchasesResponseCommand(bool newSuccessful, int newPurchaseCount)
    {
        var index = CommandComponentsLookup.RestorePurchasesResponseCommand;
        // As in the add path, the new instance can come from the pool. For example, a reused
        // instance that held purchaseCount 5 ends with 0 after a call with newPurchaseCount 0,
        // because every field is overwritten.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent>(index);
        component.successful = newSuccessful;
        component.purchaseCount = newPurchaseCount;
        // ReplaceComponent hands the previous instance back to the pool unless it is the same
        // object, so no reference to the old component should be kept after this call.
        ReplaceComponent(index, component);
    }
    public void RemoveRestorePurchasesResponseCommand()
    {
        // Entitas throws when no component is attached at this index. Check
        // hasRestorePurchasesResponseCommand first if the response may already have been consumed
        // and removed.
        RemoveComponent(CommandComponentsLookup.RestorePurchasesResponseCommand);
    }
    /// <summary>
    /// The getter casts the result of GetComponent, which throws when the slot is empty. Read
    /// rewardResponseCommand only after hasRewardResponseCommand returns true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent rewardResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent)GetComponent(CommandComponentsLookup.RewardResponseCommand); } }
    /// <summary>
    /// Only the presence of the slot is tested; the RewardResponse stored inside is not inspected.
    /// </summary>
    public bool hasRewardResponseCommand { get { return HasComponent(CommandComponentsLookup.RewardResponseCommand); } }
    /// <summary>
    /// Command Response: Response SET_REWARD_REQUEST
    /// </summary>
    /// <param name="newValue">The RewardResult</param>
    public void AddRewardResponseCommand(TalmeRa.SurvivalCity.SVShared.RewardResponse newValue)
    {
        var index = CommandComponentsLookup.RewardResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent>(index);
        // The value is stored exactly as passed, with no validation.
        component.value = newValue;
        // Adding raises the entity's component-added event, which updates every group whose
        // matcher includes RewardResponseCommand.
        AddComponent(index, component);
    }
    public void ReplaceRewardResponseCommand(TalmeRa.SurvivalCity.SVShared.RewardResponse newValue)
    {
        var index = CommandComponentsLookup.RewardResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent>(index);
        // A fresh or pooled instance is filled before replacing, so the old component object is
        // not mutated in place. Code still holding the previous instance sees its old value, not
        // the new one.
        component.value = newValue;
        ReplaceComponent(index, component);
    }
    public void RemoveRewardResponseCommand()
    {
        // Detaching the component takes the entity out of groups that require
        // RewardResponseCommand, and the instance goes back to the pool.
        RemoveComponent(CommandComponentsLookup.RewardResponseCommand);
    }
    /// <summary>
    /// Read only when hasRotateBuildingCommand is true; otherwise GetComponent throws.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent rotateBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent)GetComponent(CommandComponentsLookup.RotateBuildingCommand); } }
    public bool hasRotateBuildingCommand { get { return HasComponent(CommandComponentsLookup.RotateBuildingCommand); } }
    /// <summary>
    /// RotateBuildingCommand: Command to rotate a clusterbuilding
    /// </summary>
    /// <param name="newBuildingEntityId">Attached BuildingId, which should updated</param>
    public void AddRotateBuildingCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId)
    {
        // The three rotate commands have separate indices even though each carries only a building
        // id, so one entity can hold all three at once without conflict.
        var index = CommandComponentsLookup.RotateBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent>(index);
        // Only the id of the target building is written here; whatever the rotation does is
        // decided by the code that reads this component.
        component.buildingEntityId = newBuildingEntityId;
        // Adding a second RotateBuildingCommand to the same entity throws, so a new rotate request
        // for an entity that still carries one should go through ReplaceRotateBuildingCommand.
        AddComponent(index, component);
    }
    public void ReplaceRotateBuildingCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId)
    {
        var index = CommandComponentsLookup.RotateBuildingCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        // Replace is the safe choice when the same entity may receive repeated rotate requests
        // before the previous one is removed.
        ReplaceComponent(index, component);
    }
    public void RemoveRotateBuildingCommand()
    {
        // Throws when no RotateBuildingCommand is attached, so removal should follow a has-check
        // or happen once, at the point where the command is consumed.
        RemoveComponent(CommandComponentsLookup.RotateBuildingCommand);
    }
    public TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent rotateBuildingInPositionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent)GetComponent(CommandComponentsLookup.RotateBuildingInPositionCommand); } }
    public bool hasRotateBuildingInPositionCommand { get { return HasComponent(CommandComponentsLookup.RotateBuildingInPositionCommand); } }
    /// <summary>
    /// RotateBuildingInPositionCommand: Command to rotate a clusterbuilding to fit into the position array (indicated by the red color)
    /// </summary>
    /// <param name="newBuildingEntityId">Attached BuildingId, which should updated</param>
    public void AddRotateBuildingInPositionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId)
    {
        // The index is RotateBuildingInPositionCommand, distinct from RotateBuildingCommand, so
        // adding this does not collide with a plain rotate command on the same entity.
        var index = CommandComponentsLookup.RotateBuildingInPositionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent>(index);
        // CoreEntityId is stored as passed; nothing here checks that it refers to an existing
        // building.
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }
    public void ReplaceRotateBuildingInPositionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId)
    {
        var index = CommandComponentsLookup.RotateBuildingInPositionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        // Because a fresh or pooled instance is filled and then swapped in, code holding the
        // previous instance keeps seeing its old buildingEntityId.
        ReplaceComponent(index, component);
    }
    public void RemoveRotateBuildingInPositionCommand()
    {
        RemoveComponent(CommandComponentsLookup.RotateBuildingInPositionCommand);
    }
    /// <summary>
    /// The getter throws if the slot is empty; pair it with
    /// hasRotateBuildingWithChangedPositionCommand.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent rotateBuildingWithChangedPositionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent)GetComponent(CommandComponentsLookup.RotateBuildingWithChangedPositionCommand); } }
    public bool hasRotateBuildingWithChangedPositionCommand { get { return HasComponent(CommandComponentsLookup.RotateBuildingWithChangedPositionCommand); } }
    /// <summary>
    /// RotateBuildingWithChangedPositionCommand: Command from RotateBuildingInPositionCommand to apply changed position coordinates to the cluster building
    /// </summary>
    /// <param name="newBuildingEntityId">Attached BuildingId, which should updated</param>
    public void AddRotateBuildingWithChangedPositionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId)
    {
        // A separate index again, so this follow-up command can sit on an entity alongside the
        // in-position rotate command it follows.
        var index = CommandComponentsLookup.RotateBuildingWithChangedPositionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        // Add throws on an entity that already carries this command; a repeated follow-up needs
        // ReplaceRotateBuildingWithChangedPositionCommand instead.
        AddComponent(index, component);
    }
    public void ReplaceRotateBuildingWithChangedPositionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId)
    {
        var index = CommandComponentsLookup.RotateBuildingWithChangedPositionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        ReplaceComponent(index, component);
    }
    public void RemoveRotateBuildingWithChangedPositionCommand()
    {
        // Removal throws when absent and returns the instance to this index's pool.
        RemoveComponent(CommandComponentsLookup.RotateBuildingWithChangedPositionCommand);
    }
    public TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent savePlayerSettingsCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent)GetComponent(CommandComponentsLookup.SavePlayerSettingsCommand); } }
    public bool hasSavePlayerSettingsCommand { get { return HasComponent(CommandComponentsLookup.SavePlayerSettingsCommand); } }
    /// <summary>
    /// Change command
    /// </summary>
    public void AddSavePlayerSettingsCommand(TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings)
    {
        // Same pattern as the other commands: the slot index fixes both the pool the component
        // comes from and the slot it lands in.
        var index = CommandComponentsLookup.SavePlayerSettingsCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent>(index);
        // Only the reference or value of newPlayerSettings is stored; the settings object is not
        // copied by this method.
        component.playerSettings = newPlayerSettings;
        AddComponent(index, component);
    }
    public void ReplaceSavePlayerSettingsCommand(TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings)
    {
        var index = CommandComponentsLookup.SavePlayerSettingsCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SavePlayerSettingsCommandComponent>(index);
        component.playerSettings = newPlayerSettings;
        // Replacing raises the replace event, which updates groups matching
        // SavePlayerSettingsCommand, instead of adding a second settings component.
        ReplaceComponent(index, component);
    }
    public void RemoveSavePlayerSettingsCommand()
    {
        // Throws when the entity has no SavePlayerSettingsCommand.
        RemoveComponent(CommandComponentsLookup.SavePlayerSettingsCommand);
    }
    /// <summary>
    /// The getter throws on an empty slot; check hasSelectCommand first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SelectCommandComponent selectCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SelectCommandComponent)GetComponent(CommandComponentsLookup.SelectCommand); } }
    public bool hasSelectCommand { get { return HasComponent(CommandComponentsLookup.SelectCommand); } }
    /// <summary>
    /// SelectCommand: Request select an entity
    /// </summary>
    /// <param name="newTargetId">Attached Id to select</param>
    public void AddSelectCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetId)
    {
        var index = CommandComponentsLookup.SelectCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SelectCommandComponent>(index);
        // targetId is written as given, and no check is made that the id names an existing entity.
        component.targetId = newTargetId;
        // Add throws if a SelectCommand is already attached; a new selection while one is pending
        // needs ReplaceSelectCommand.
        AddComponent(index, component);
    }
    public void ReplaceSelectCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetId)
    {
        var index = CommandComponentsLookup.SelectCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SelectCommandComponent>(index);
        component.targetId = newTargetId;
        // Replacing swaps in the new target id in one step, so groups that require SelectCommand
        // keep the entity throughout.
        ReplaceComponent(index, component);
    }
    public void RemoveSelectCommand()
    {
        // Removal throws when the entity has no SelectCommand.
        RemoveComponent(CommandComponentsLookup.SelectCommand);
    }
    public TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent selectConsumableCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent)GetComponent(CommandComponentsLookup.SelectConsumableCommand); } }
    public bool hasSelectConsumableCommand { get { return HasComponent(CommandComponentsLookup.SelectConsumableCommand); } }
    /// <summary>
    /// SelectConsumableCommand: Request select a consumable
    /// </summary>
    /// <param name="newConsumableId">Attached consumableId Id to select</param>
    public void AddSelectConsumableCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newConsumableId)
    {
        // SelectConsumableCommand has its own index, separate from SelectCommand, so an entity can
        // hold both at once even though both carry a CoreEntityId.
        var index = CommandComponentsLookup.SelectConsumableCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent>(index);
        // The consumable id is stored without any lookup or validation.
        component.consumableId = newConsumableId;
        AddComponent(index, component);
    }
    public void ReplaceSelectConsumableCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newConsumableId)
    {
        var index = CommandComponentsLookup.SelectConsumableCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SelectConsumableCommandComponent>(index);
        component.consumableId = newConsumableId;
        // Use this instead of Add when a consumable selection may already be pending on the
        // entity, because Add would throw.
        ReplaceComponent(index, component);
    }
    public void RemoveSelectConsumableCommand()
    {
        // Throws when no SelectConsumableCommand is attached.
        RemoveComponent(CommandComponentsLookup.SelectConsumableCommand);
    }
    /// <summary>
    /// Read only after hasSetAvailabilityOfSurvivorForNightCommand; GetComponent throws on an empty
    /// slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SetAvailabilityOfSurvivorForNightCommandComponent setAvailabilityOfSurvivorForNightCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SetAvailabilityOfSurvivorForNightCommandComponent)GetComponent(CommandComponentsLookup.SetAvailabilityOfSurvivorForNightCommand); } }
    public bool hasSetAvailabilityOfSurvivorForNightCommand { get { return HasComponent(CommandComponentsLookup.SetAvailabilityOfSurvivorForNightCommand); } }
    /// <summary>
    /// Set the availabilty of a survivor for the next calculation of the night.
    /// </summary>
    /// <param name="newSurvivorId">The survivor, attached to the given entity</param>
    /// <param name="newIsAvailableForNight">Determine, if the survivor should be ignored in the calculation for the next night</param>
    public void AddSetAvailabilityOfSurvivorForNightCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, bool newIsAvailableForNight)
    {
        var index = CommandComponentsLookup.SetAvailabilityOfSurvivorForNightCommand;
        // A pooled instance may still hold a survivor id and flag from an earlier use, so both
        // fields are written before attaching.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SetAvailabilityOfSurvivorForNightCommandComponent>(index);
        component.survivorId = newSurvivorId;
        // The flag is stored exactly as given; both true and false are valid and mean different
        // things to the reader of this command.
        component.isAvailableForNight = newIsAvailableForNight;
        // Only one availability command fits on an entity at a time. Adding a second one, for
        // example for another survivor, throws here, and Replace would overwrite the first.
        AddComponent(index, component);
    }
    public void ReplaceSetAvailabilityOfSurvivorForNightCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, bool newIsAvailableForNight)
    {
        var index = CommandComponentsLookup.SetAvailabilityOfSurvivorForNightCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SetAvailabilityOfSurvivorForNightCommandComponent>(index);
        component.survivorId = newSurvivorId;
        component.isAvailableForNight = newIsAvailableForNight;
        // Replace overwrites both survivorId and isAvailableForNight together, so a replace for a
        // different survivor drops the earlier survivor's pending setting.
        ReplaceComponent(index, component);
    }
    public void RemoveSetAvailabilityOfSurvivorForNightCommand()
    {
        // Throws when the command is absent.
        RemoveComponent(CommandComponentsLookup.SetAvailabilityOfSurvivorForNightCommand);
    }
    /// <summary>
    /// The getter throws if no SetGameTimeCommand is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SetGameTimeCommandComponent setGameTimeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SetGameTimeCommandComponent)GetComponent(CommandComponentsLookup.SetGameTimeCommand); } }
    public bool hasSetGameTimeCommand { get { return HasComponent(CommandComponentsLookup.SetGameTimeCommand); } }
    /// <summary>
    /// The server it self has a Stopuhr, with which every customer can calculate the gametime.
    /// With this command the server can tell the customer to take a new time, becaues of differences between the actually gametime and the servertime.
    /// </summary>
    /// <param name="newGameTime">Current GameTime (GMT 00:00:00)</param>
    public void AddSetGameTimeCommand(TalmeRa.SurvivalCity.GameTime newGameTime)
    {
        var index = CommandComponentsLookup.SetGameTimeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SetGameTimeCommandComponent>(index);
        // The GameTime value is stored without adjustment; any correction against local time is
        // left to the reader of the command.
        component.gameTime = newGameTime;
        // Add throws if a time command is already pending; a newer time while the old one is
        // unprocessed needs ReplaceSetGameTimeCommand.
        AddComponent(index, component);
    }
    public void ReplaceSetGameTimeCommand(TalmeRa.SurvivalCity.GameTime newGameTime)
    {
        var index = CommandComponentsLookup.SetGameTimeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SetGameTimeCommandComponent>(index);
        component.gameTime = newGameTime;
        // Replacing keeps only the latest time. An earlier pending value is discarded rather than
        // queued.
        ReplaceComponent(index, component);
    }
    public void RemoveSetGameTimeCommand()
    {
        RemoveComponent(CommandComponentsLookup.SetGameTimeCommand);
    }
    /// <summary>
    /// Read only after hasSetStartSurvivorsAndRequestStatsCommand; GetComponent throws on an empty
    /// slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent setStartSurvivorsAndRequestStatsCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent)GetComponent(CommandComponentsLookup.SetStartSurvivorsAndRequestStatsCommand); } }
    public bool hasSetStartSurvivorsAndRequestStatsCommand { get { return HasComponent(CommandComponentsLookup.SetStartSurvivorsAndRequestStatsCommand); } }
    /// <summary>
    /// After the player has chosen two survivors ids and set them into the initial configuration, this command will be set.
    /// The server have to instantiate the initial configuration for this survivors and set the the activity status to idle (like they are in the night).
    /// For every survivor initial configuration, the server have to calculate the needed player statistics.
    /// </summary>
    /// <param name="newSurvivorTemplateIds">The template Ids of the two survivors.</param>
    public void AddSetStartSurvivorsAndRequestStatsCommand(TalmeRa.SurvivalCity.SVShared.TemplateId[] newSurvivorTemplateIds)
    {
        var index = CommandComponentsLookup.SetStartSurvivorsAndRequestStatsCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent>(index);
        // The array reference itself is stored, not a copy. If the caller changes the array's
        // elements after this call, the component sees the change. The array's length and
        // null-ness are not checked here.
        component.survivorTemplateIds = newSurvivorTemplateIds;
        AddComponent(index, component);
    }
    public void ReplaceSetStartSurvivorsAndRequestStatsCommand(TalmeRa.SurvivalCity.SVShared.TemplateId[] newSurvivorTemplateIds)
    {
        var index = CommandComponentsLookup.SetStartSurvivorsAndRequestStatsCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SetStartSurvivorsAndRequestStatsCommandComponent>(index);
        component.survivorTemplateIds = newSurvivorTemplateIds;
        // Replace stores the new array reference; the old array is not cleared or reused.
        ReplaceComponent(index, component);
    }
    public void RemoveSetStartSurvivorsAndRequestStatsCommand()
    {
        // Throws when the command is absent.
        RemoveComponent(CommandComponentsLookup.SetStartSurvivorsAndRequestStatsCommand);
    }
    /// <summary>
    /// The getter throws if no SkipTimeByAdCommand is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SkipTimeByAdCommandComponent skipTimeByAdCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SkipTimeByAdCommandComponent)GetComponent(CommandComponentsLookup.SkipTimeByAdCommand); } }
    public bool hasSkipTimeByAdCommand { get { return HasComponent(CommandComponentsLookup.SkipTimeByAdCommand); } }
    /// <summary>
    /// Skip gametime by advertisment bonus.
    /// </summary>
    /// <param name="newGameTime">Current GameTime (GMT 00:00:00)</param>
    public void AddSkipTimeByAdCommand(TalmeRa.SurvivalCity.GameTime newGameTime)
    {
        var index = CommandComponentsLookup.SkipTimeByAdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SkipTimeByAdCommandComponent>(index);
        // SkipTimeByAdCommand carries only the current game time, unlike SkipTimeCommand, which
        // also carries an amount in seconds.
        component.gameTime = newGameTime;
        // SkipTimeByAdCommand and SkipTimeCommand use different indices, so one entity can hold
        // both without either add throwing.
        AddComponent(index, component);
    }
    public void ReplaceSkipTimeByAdCommand(TalmeRa.SurvivalCity.GameTime newGameTime)
    {
        var index = CommandComponentsLookup.SkipTimeByAdCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SkipTimeByAdCommandComponent>(index);
        component.gameTime = newGameTime;
        ReplaceComponent(index, component);
    }
    public void RemoveSkipTimeByAdCommand()
    {
        RemoveComponent(CommandComponentsLookup.SkipTimeByAdCommand);
    }
    /// <summary>
    /// Read only after hasSkipTimeCommand returns true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SkipTimeCommandComponent skipTimeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SkipTimeCommandComponent)GetComponent(CommandComponentsLookup.SkipTimeCommand); } }
    public bool hasSkipTimeCommand { get { return HasComponent(CommandComponentsLookup.SkipTimeCommand); } }
    /// <summary>
    /// Skip gametime by clicking the skip button.
    /// </summary>
    /// <param name="newGameTime">Current GameTime (GMT 00:00:00)</param>
    /// <param name="newSeconds">Skip time amount in seconds</param>
    public void AddSkipTimeCommand(TalmeRa.SurvivalCity.GameTime newGameTime, long newSeconds)
    {
        var index = CommandComponentsLookup.SkipTimeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SkipTimeCommandComponent>(index);
        // Both fields are written, because a pooled instance may still hold the gameTime and
        // seconds of a previous skip.
        component.gameTime = newGameTime;
        // seconds is a long stored as given. Zero or negative values are not rejected here; for
        // example, -60 is stored as -60.
        component.seconds = newSeconds;
        AddComponent(index, component);
    }
    public void ReplaceSkipTimeCommand(TalmeRa.SurvivalCity.GameTime newGameTime, long newSeconds)
    {
        var index = CommandComponentsLookup.SkipTimeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SkipTimeCommandComponent>(index);
        component.gameTime = newGameTime;
        component.seconds = newSeconds;
        // Replacing discards the previous pending skip amount rather than adding to it. Two
        // replaces with 60 and then 120 leave 120, not 180.
        ReplaceComponent(index, component);
    }
    public void RemoveSkipTimeCommand()
    {
        // Throws when no SkipTimeCommand is attached.
        RemoveComponent(CommandComponentsLookup.SkipTimeCommand);
    }
    /// <summary>
    /// This component's name lacks the Command suffix of its neighbours, so its accessors are
    /// spawnConsumable and hasSpawnConsumable.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.SpawnConsumableComponent spawnConsumable { get { return (TalmeRa.SurvivalCity.SVShared.Command.SpawnConsumableComponent)GetComponent(CommandComponentsLookup.SpawnConsumable); } }
    public bool hasSpawnConsumable { get { return HasComponent(CommandComponentsLookup.SpawnConsumable); } }
    /// <summary>
    /// SpawnConsumable
    /// </summary>
    /// <param name="newType">Type of the new consumable</param>
    /// <param name="newPosition">Position of the new consumable</param>
    public void AddSpawnConsumable(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType, System.Numerics.Vector2 newPosition)
    {
        var index = CommandComponentsLookup.SpawnConsumable;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SpawnConsumableComponent>(index);
        // Both fields are set so no stale type or position from a pooled instance survives.
        component.type = newType;
        // System.Numerics.Vector2 is a struct, so the position is copied into the component and
        // later changes to the caller's variable do not affect it.
        component.position = newPosition;
        // Only one SpawnConsumable fits on an entity; spawning a second consumable through the
        // same entity needs Replace, which overwrites the first request.
        AddComponent(index, component);
    }
    public void ReplaceSpawnConsumable(TalmeRa.SurvivalCity.SVShared.ConsumableClass newType, System.Numerics.Vector2 newPosition)
    {
        var index = CommandComponentsLookup.SpawnConsumable;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.SpawnConsumableComponent>(index);
        component.type = newType;
        component.position = newPosition;
        ReplaceComponent(index, component);
    }
    public void RemoveSpawnConsumable()
    {
        // Throws when absent.
        RemoveComponent(CommandComponentsLookup.SpawnConsumable);
    }
    /// <summary>
    /// The getter throws on an empty slot; check hasStartBuildingPurchaseCommand first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartBuildingPurchaseCommandComponent startBuildingPurchaseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartBuildingPurchaseCommandComponent)GetComponent(CommandComponentsLookup.StartBuildingPurchaseCommand); } }
    public bool hasStartBuildingPurchaseCommand { get { return HasComponent(CommandComponentsLookup.StartBuildingPurchaseCommand); } }
    /// <summary>
    /// Not Additional-Command to just set standard data - Command
    /// </summary>
    /// <param name="newBuildingTemplateId">id of the chosen building in the BuildingMenu</param>
    /// <param name="newPosition">Box axis aligned Starting position of the building</param>
    public void AddStartBuildingPurchaseCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, System.Numerics.Vector2 newPosition)
    {
        var index = CommandComponentsLookup.StartBuildingPurchaseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartBuildingPurchaseCommandComponent>(index);
        // The template id chosen in the menu and the starting position are written together so a
        // pooled instance carries no leftover pairing.
        component.buildingTemplateId = newBuildingTemplateId;
        // Vector2 is copied by value into the component.
        component.position = newPosition;
        AddComponent(index, component);
    }
    public void ReplaceStartBuildingPurchaseCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, System.Numerics.Vector2 newPosition)
    {
        var index = CommandComponentsLookup.StartBuildingPurchaseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartBuildingPurchaseCommandComponent>(index);
        component.buildingTemplateId = newBuildingTemplateId;
        component.position = newPosition;
        // Replacing overwrites both the template id and the position at once; a move that keeps
        // the same building must still pass its template id again.
        ReplaceComponent(index, component);
    }
    public void RemoveStartBuildingPurchaseCommand()
    {
        // Throws when no StartBuildingPurchaseCommand is attached.
        RemoveComponent(CommandComponentsLookup.StartBuildingPurchaseCommand);
    }
    public bool isStartDayCommand
    {
        // StartDayCommand is a flag: being present means true, and there are no fields to read.
        get { return HasComponent(CommandComponentsLookup.StartDayCommand); }
        set
        {
            // The value is compared with the current state first, so setting true twice does not
            // call AddComponent a second time, which would throw. Setting false on an entity
            // without the flag does nothing instead of throwing in RemoveComponent.
            if (value != isStartDayCommand)
            {
                if (value)
                {
                    // The flag adds the instance held in startDayCommandComponent instead of
                    // creating one through CreateComponent, since the component carries no data.
                    AddComponent(CommandComponentsLookup.StartDayCommand, startDayCommandComponent);
                }
                else
                {
                    // Clearing the flag removes the component, which takes the entity out of any
                    // group that requires StartDayCommand.
                    RemoveComponent(CommandComponentsLookup.StartDayCommand);
                }
            }
        }
    }
    /// <summary>
    /// Read only after hasStartDayResponseCommand; GetComponent throws on an empty slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartDayResponseCommandComponent startDayResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartDayResponseCommandComponent)GetComponent(CommandComponentsLookup.StartDayResponseCommand); } }
    public bool hasStartDayResponseCommand { get { return HasComponent(CommandComponentsLookup.StartDayResponseCommand); } }
    /// <summary>
    /// Response: SET_START_DAY_COMMAND - Response
    /// </summary>
    /// <param name="newValue">The result of the start day request</param>
    public void AddStartDayResponseCommand(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue)
    {
        var index = CommandComponentsLookup.StartDayResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartDayResponseCommandComponent>(index);
        // The response value is stored as passed, with no checks.
        component.value = newValue;
        // Add throws if a StartDayResponseCommand is already attached to this entity.
        AddComponent(index, component);
    }
    public void ReplaceStartDayResponseCommand(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue)
    {
        var index = CommandComponentsLookup.StartDayResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartDayResponseCommandComponent>(index);
        component.value = newValue;
        // Replace puts the newer response in place of any earlier one; the earlier value is not
        // kept.
        ReplaceComponent(index, component);
    }
    public void RemoveStartDayResponseCommand()
    {
        // Throws when the response is absent.
        RemoveComponent(CommandComponentsLookup.StartDayResponseCommand);
    }
    /// <summary>
    /// The getter throws if no StartGatherResourceCommand is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartGatherResourceCommandComponent startGatherResourceCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartGatherResourceCommandComponent)GetComponent(CommandComponentsLookup.StartGatherResourceCommand); } }
    public bool hasStartGatherResourceCommand { get { return HasComponent(CommandComponentsLookup.StartGatherResourceCommand); } }
    /// <summary>
    /// Additional-(Request)-Command with additional data to set in the customer.
    /// Command for a survivor to start the procedure to start gathering resources in a specific building.
    /// </summary>
    /// <param name="newSurvivorId">The id of the survivor, who shuold start the gather procedure</param>
    /// <param name="newBuildingId">The id of the building, the survivor should gather</param>
    /// <param name="newStartGatherGameTime">GameTime (in UTC) when the building gathering should start (peoples have to job their job)</param>
    public void AddStartGatherResourceCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newStartGatherGameTime)
    {
        var index = CommandComponentsLookup.StartGatherResourceCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartGatherResourceCommandComponent>(index);
        // All three fields are set because a pooled instance may hold the survivor, building and
        // start time of an earlier gather request.
        component.survivorId = newSurvivorId;
        component.buildingId = newBuildingId;
        // The start time is stored as given; it is not compared here with the current game time,
        // so a time in the past is accepted.
        component.startGatherGameTime = newStartGatherGameTime;
        // Only one gather request fits on an entity; adding another while one is attached throws.
        AddComponent(index, component);
    }
    public void ReplaceStartGatherResourceCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newStartGatherGameTime)
    {
        var index = CommandComponentsLookup.StartGatherResourceCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartGatherResourceCommandComponent>(index);
        component.survivorId = newSurvivorId;
        component.buildingId = newBuildingId;
        component.startGatherGameTime = newStartGatherGameTime;
        // Replacing swaps survivor, building and start time together, so a partial change still
        // needs every argument.
        ReplaceComponent(index, component);
    }
    public void RemoveStartGatherResourceCommand()
    {
        // Throws when no StartGatherResourceCommand is attached.
        RemoveComponent(CommandComponentsLookup.StartGatherResourceCommand);
    }
    /// <summary>
    /// Read only after hasStartMembershipCommand; GetComponent throws on an empty slot.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartMembershipCommandComponent startMembershipCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartMembershipCommandComponent)GetComponent(CommandComponentsLookup.StartMembershipCommand); } }
    public bool hasStartMembershipCommand { get { return HasComponent(CommandComponentsLookup.StartMembershipCommand); } }
    /// <summary>
    /// StartMembershipCommand: (Server only)
    /// For every new membership, which is twisted in MembershipSystem, it attached a **StartMembershipCommand** to this membership-entity.
    /// **StartMembershipCommand** will be processed into this system to initialize optimized data.
    /// </summary>
    /// <param name="newId">The membership id (to known additional configruation)</param>
    /// <param name="newConfig">An optimized list of each premium feature (PremiumFeatureConfig) to better way calculate the appropriate data.</param>
    public void AddStartMembershipCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newId, TalmeRa.SurvivalCity.SVShared.MembershipConfig newConfig)
    {
        var index = CommandComponentsLookup.StartMembershipCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartMembershipCommandComponent>(index);
        // The id and config are both written so no value from a pooled instance carries over.
        component.id = newId;
        // newConfig is stored as passed; if MembershipConfig is a class, the caller and the
        // component share the same object.
        component.config = newConfig;
        AddComponent(index, component);
    }
    public void ReplaceStartMembershipCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newId, TalmeRa.SurvivalCity.SVShared.MembershipConfig newConfig)
    {
        var index = CommandComponentsLookup.StartMembershipCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartMembershipCommandComponent>(index);
        component.id = newId;
        component.config = newConfig;
        // Replace keeps the entity in groups matching StartMembershipCommand and installs the new
        // id and config together.
        ReplaceComponent(index, component);
    }
    public void RemoveStartMembershipCommand()
    {
        // Throws when absent.
        RemoveComponent(CommandComponentsLookup.StartMembershipCommand);
    }
    /// <summary>
    /// The getter throws on an empty slot; check hasStartMissionCommand first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartMissionCommandComponent startMissionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartMissionCommandComponent)GetComponent(CommandComponentsLookup.StartMissionCommand); } }
    public bool hasStartMissionCommand { get { return HasComponent(CommandComponentsLookup.StartMissionCommand); } }
    /// <summary>
    /// Additional-Command with additional data to set in the customer.
    /// Request for atueomatic timer calculation for the next mission pull
    /// </summary>
    /// <param name="newMissionId">Technical Mission ID</param>
    /// <param name="newFirstAssignedSurvivor">First assigned Survivor Id</param>
    /// <param name="newSecondAssignedSurvivor">Second assigned Survivor Id (Optional use)</param>
    public void AddStartMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.SurvivorId newFirstAssignedSurvivor, TalmeRa.SurvivalCity.SVShared.SurvivorId newSecondAssignedSurvivor, TalmeRa.SurvivalCity.GameTime newStartGameTime)
    {
        var index = CommandComponentsLookup.StartMissionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartMissionCommandComponent>(index);
        // All four fields are written every time, so a pooled instance never keeps an earlier
        // mission's survivors or start time.
        component.missionId = newMissionId;
        component.firstAssignedSurvivor = newFirstAssignedSurvivor;
        // The second survivor is optional for the mission, but this method still takes a value and
        // stores whatever is passed, including a default id.
        component.secondAssignedSurvivor = newSecondAssignedSurvivor;
        // newStartGameTime is stored as given, with no check against the current game time.
        component.startGameTime = newStartGameTime;
        // Add throws if a StartMissionCommand is already on the entity.
        AddComponent(index, component);
    }
    public void ReplaceStartMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.SurvivorId newFirstAssignedSurvivor, TalmeRa.SurvivalCity.SVShared.SurvivorId newSecondAssignedSurvivor, TalmeRa.SurvivalCity.GameTime newStartGameTime)
    {
        var index = CommandComponentsLookup.StartMissionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartMissionCommandComponent>(index);
        component.missionId = newMissionId;
        component.firstAssignedSurvivor = newFirstAssignedSurvivor;
        component.secondAssignedSurvivor = newSecondAssignedSurvivor;
        component.startGameTime = newStartGameTime;
        // Replace overwrites all four fields together; the previous mission request is not kept.
        ReplaceComponent(index, component);
    }
    public void RemoveStartMissionCommand()
    {
        // Throws when no StartMissionCommand is attached.
        RemoveComponent(CommandComponentsLookup.StartMissionCommand);
    }
    /// <summary>
    /// The getter throws if no StartMissionResponseCommand is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartMissionResponseCommandComponent startMissionResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartMissionResponseCommandComponent)GetComponent(CommandComponentsLookup.StartMissionResponseCommand); } }
    public bool hasStartMissionResponseCommand { get { return HasComponent(CommandComponentsLookup.StartMissionResponseCommand); } }
    /// <summary>
    /// Response-Command for StartMissionRequestCommand
    /// </summary>
    /// <param name="newValue">Response content for success or error (see StartMissionResult)</param>
    public void AddStartMissionResponseCommand(TalmeRa.SurvivalCity.SVShared.StartMissionResponse newValue)
    {
        var index = CommandComponentsLookup.StartMissionResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartMissionResponseCommandComponent>(index);
        // The response value is stored unchanged; telling success from error is left to whoever
        // reads it.
        component.value = newValue;
        AddComponent(index, component);
    }
    public void ReplaceStartMissionResponseCommand(TalmeRa.SurvivalCity.SVShared.StartMissionResponse newValue)
    {
        var index = CommandComponentsLookup.StartMissionResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartMissionResponseCommandComponent>(index);
        component.value = newValue;
        // A newer response replaces the earlier one in the same slot.
        ReplaceComponent(index, component);
    }
    public void RemoveStartMissionResponseCommand()
    {
        // Throws when absent.
        RemoveComponent(CommandComponentsLookup.StartMissionResponseCommand);
    }
    public bool isStartMorningCommand
    {
        // StartMorningCommand is a data-free flag like StartDayCommand; its presence is the whole
        // message.
        get { return HasComponent(CommandComponentsLookup.StartMorningCommand); }
        set
        {
            // The compare-first guard keeps a repeated true from throwing in AddComponent and a
            // repeated false from throwing in RemoveComponent.
            if (value != isStartMorningCommand)
            {
                if (value)
                {
                    // The instance held in startMorningCommandComponent is attached directly,
                    // bypassing CreateComponent and the pool.
                    AddComponent(CommandComponentsLookup.StartMorningCommand, startMorningCommandComponent);
                }
                else
                {
                    // Removing the flag drops the entity from groups that require
                    // StartMorningCommand.
                    RemoveComponent(CommandComponentsLookup.StartMorningCommand);
                }
            }
        }
    }
    /// <summary>
    /// Read only after hasStartNightCommand returns true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.StartNightCommandComponent startNightCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartNightCommandComponent)GetComponent(CommandComponentsLookup.StartNightCommand); } }
    public bool hasStartNightCommand { get { return HasComponent(CommandComponentsLookup.StartNightCommand); } }
    /// <summary>
    /// Additional-Command to awnser with FinishNight, when all survivors are working and at home or are injured in the hospital
    /// </summary>
    /// <param name="newActiveSurvivorWithPosition">List of all avialabale survivors with a position of a random starting point.</param>
    public void AddStartNightCommand(System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.SurvivorId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId> newActiveSurvivorWithPosition)
    {
        var index = CommandComponentsLookup.StartNightCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.StartNightCommandComponent>(index);
        // The dictionary reference is stored, not copied. Entries the caller adds or removes after
        // this call are visible through the component, and a null dictionary is stored as null.
        component.activeSurvivorWithPosition = newActiveSurvivorWithPosition;
        // Add throws if the entity already carries a StartNightCommand.
        AddComponent(index, component);
    }
}
