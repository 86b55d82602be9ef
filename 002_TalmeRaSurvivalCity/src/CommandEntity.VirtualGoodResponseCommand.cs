public sealed partial class CommandEntity : Entitas.Entity {

    /// <summary>
    /// Sets or overwrites the entity's VirtualGoodResponse command payload. Entitas
    /// ReplaceComponent adds the component when the entity lacks it and replaces it when present,
    /// so callers need not check first.
    /// </summary>
    public void ReplaceVirtualGoodResponseCommand(TalmeRa.SurvivalCity.SVShared.VirtualGoodResponse newValue) {
        // This lookup index picks the component slot. It must match the index used by the
        // generated has/get accessors and by any group that matches on this command, or those
        // would see a different slot.
        var index = CommandComponentsLookup.VirtualGoodResponseCommand;
        // CreateComponent takes an instance from the pool kept for this index when one is free, so
        // the object may still hold a value from an earlier use until the next line overwrites it.
        var component = (TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent));
        // The value is set before ReplaceComponent so that listeners fired by the replace read the
        // new response, not a stale pooled one.
        component.value = newValue;
        // When an old component is replaced, Entitas returns it to the pool and raises the
        // replaced event. Groups and reactive systems watching this index learn of the change
        // here.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Strips the response command from the entity, for example once a system has handled it. The
    /// component goes back to the pool for reuse by the next ReplaceVirtualGoodResponseCommand.
    /// </summary>
    public void RemoveVirtualGoodResponseCommand() {
        // Entitas throws if the entity does not have this component, so callers unsure of its
        // presence should test for it before removing.
        RemoveComponent(CommandComponentsLookup.VirtualGoodResponseCommand);
    }

    /// <summary>
    /// One instance per component type is built once for the class and shared by every entity given
    /// that component, so adding it allocates nothing. This holds only while these components keep
    /// no per-entity data, since a change to a shared field would show on every entity holding it.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.SVShared.Command.AutoDefendCommandComponent autoDefendCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.AutoDefendCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.ClaimDailyLoginRewardCommandComponent claimDailyLoginRewardCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.ClaimDailyLoginRewardCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.DefeatCommandComponent defeatCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.DefeatCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.DestroyComponent destroyComponent = new TalmeRa.SurvivalCity.SVShared.Command.DestroyComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.EnsureConsumableSlotsInBackendCommandComponent ensureConsumableSlotsInBackendCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.EnsureConsumableSlotsInBackendCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.FacebookConnectCommandComponent facebookConnectCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.FacebookConnectCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.FacebookDisconnectCommandComponent facebookDisconnectCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.FacebookDisconnectCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.FacebookSwitchAccountCommandComponent facebookSwitchAccountCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.FacebookSwitchAccountCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.FreezeGameTimeCommandComponent freezeGameTimeCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.FreezeGameTimeCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.JoinMapCommandComponent joinMapCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.JoinMapCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.LoadStoreDataCommandComponent loadStoreDataCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.LoadStoreDataCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.LoseNightCommandComponent loseNightCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.LoseNightCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.NextWaveCommandComponent nextWaveCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.NextWaveCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.RepairVillageCommandComponent repairVillageCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.RepairVillageCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.ResetBuildingHealthCommandComponent resetBuildingHealthCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.ResetBuildingHealthCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.RestartComponent restartComponent = new TalmeRa.SurvivalCity.SVShared.Command.RestartComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.RestartNightCommandComponent restartNightCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.RestartNightCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.StartDayCommandComponent startDayCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.StartDayCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.StartMorningCommandComponent startMorningCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.StartMorningCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.StartNightSpawnCommandComponent startNightSpawnCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.StartNightSpawnCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.UnfreezeGameTimeCommandComponent unfreezeGameTimeCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.UnfreezeGameTimeCommandComponent();
    static readonly TalmeRa.SurvivalCity.SVShared.Command.UnloadVillageCommandComponent unloadVillageCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.UnloadVillageCommandComponent();
    /// <summary>
    /// Because the fields are static readonly, each reference is fixed for the program's lifetime.
    /// Code that needs a fresh object must create its own instead of mutating these.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsCommandComponent updatePlayerCountdownsCommandComponent = new TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsCommandComponent();
}
