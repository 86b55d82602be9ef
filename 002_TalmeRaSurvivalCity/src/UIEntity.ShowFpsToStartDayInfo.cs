/// <summary>
/// The UIEntity members of the UI components from ShowFps to StartDayInfo (the settings, loading
/// screen, social connect and start-day states), in the shape of the other UIEntity parts.
/// </summary>
public sealed partial class UIEntity : Entitas.Entity {

    /// <summary>
    /// The flag is the presence of the ShowFps component: the getter tests for it and the setter
    /// adds or removes it, passing the showFpsComponent instance rather than creating a new
    /// component.
    /// </summary>
    public bool isShowFps {
        get { return HasComponent(UIComponentsLookup.ShowFps); }
        set {
            // Comparing with the current state first turns a repeated set into a no-op; Entitas
            // throws when adding a component the entity already has or removing one it lacks.
            if (value != isShowFps) {
                if (value) {
                    // Adding raises the entity's component-added event, so groups and collectors
                    // matching ShowFps see the change in the same frame.
                    AddComponent(UIComponentsLookup.ShowFps, showFpsComponent);
                } else {
                    // Removing raises the component-removed event, which collectors triggered on
                    // removal pick up.
                    RemoveComponent(UIComponentsLookup.ShowFps);
                }
            }
        }
    }

    /// <summary>
    /// Same presence-flag pattern for ShowLoadingScreen: setting true twice adds the component
    /// once, and setting false on an entity without it does nothing.
    /// </summary>
    public bool isShowLoadingScreen {
        get { return HasComponent(UIComponentsLookup.ShowLoadingScreen); }
        set {
            if (value != isShowLoadingScreen) {
                if (value) {
                    AddComponent(UIComponentsLookup.ShowLoadingScreen, showLoadingScreenComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ShowLoadingScreen);
                }
            }
        }
    }

    /// <summary>
    /// The getter casts the stored component to its concrete type; Entitas GetComponent throws when
    /// the component is absent, so check hasSkipTimeAction first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionComponent skipTimeAction { get { return (TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionComponent)GetComponent(UIComponentsLookup.SkipTimeAction); } }
    public bool hasSkipTimeAction { get { return HasComponent(UIComponentsLookup.SkipTimeAction); } }

    /// <summary>
    /// Add fails if the entity already holds a SkipTimeAction; use Replace to overwrite one.
    /// </summary>
    public void AddSkipTimeAction(TalmeRa.SurvivalCity.GameTime newTargetGameTime) {
        var index = UIComponentsLookup.SkipTimeAction;
        // CreateComponent may hand back a pooled instance left from an earlier removal, so each
        // field is assigned before attaching; a field left unset could keep an old target time.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionComponent>(index);
        component.targetGameTime = newTargetGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace works either way: it adds when the component is absent and swaps it when present,
    /// raising a replaced event that reactive systems also see, and the previous instance goes back
    /// to the pool.
    /// </summary>
    public void ReplaceSkipTimeAction(TalmeRa.SurvivalCity.GameTime newTargetGameTime) {
        var index = UIComponentsLookup.SkipTimeAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionComponent>(index);
        component.targetGameTime = newTargetGameTime;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if there is no SkipTimeAction; guard with hasSkipTimeAction when unsure.
    /// </summary>
    public void RemoveSkipTimeAction() {
        RemoveComponent(UIComponentsLookup.SkipTimeAction);
    }

    /// <summary>
    /// SocialConnectAsked is a flag with no stored value; its whole state is whether the component
    /// is on the entity.
    /// </summary>
    public bool isSocialConnectAsked {
        get { return HasComponent(UIComponentsLookup.SocialConnectAsked); }
        set {
            if (value != isSocialConnectAsked) {
                if (value) {
                    AddComponent(UIComponentsLookup.SocialConnectAsked, socialConnectAskedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SocialConnectAsked);
                }
            }
        }
    }

    /// <summary>
    /// The attempt count lives in SocialConnectAttempts.value; read it only after
    /// hasSocialConnectAttempts is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectAttemptsComponent socialConnectAttempts { get { return (TalmeRa.SurvivalCity.Unity.UI.SocialConnectAttemptsComponent)GetComponent(UIComponentsLookup.SocialConnectAttempts); } }
    public bool hasSocialConnectAttempts { get { return HasComponent(UIComponentsLookup.SocialConnectAttempts); } }

    /// <summary>
    /// Stores the count as given with no range check, so zero, a negative or a wrapped int is kept
    /// unchanged.
    /// </summary>
    public void AddSocialConnectAttempts(int newValue) {
        var index = UIComponentsLookup.SocialConnectAttempts;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SocialConnectAttemptsComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: with 2 stored, ReplaceSocialConnectAttempts(3) leaves one component holding 3,
    /// whereas AddSocialConnectAttempts(3) would throw because the component already exists.
    /// </summary>
    public void ReplaceSocialConnectAttempts(int newValue) {
        var index = UIComponentsLookup.SocialConnectAttempts;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SocialConnectAttemptsComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSocialConnectAttempts() {
        RemoveComponent(UIComponentsLookup.SocialConnectAttempts);
    }

    /// <summary>
    /// SocialConnectConnected and SocialConnectConnectedOnStart are separate components, so setting
    /// one leaves the other unchanged.
    /// </summary>
    public bool isSocialConnectConnected {
        get { return HasComponent(UIComponentsLookup.SocialConnectConnected); }
        set {
            if (value != isSocialConnectConnected) {
                if (value) {
                    AddComponent(UIComponentsLookup.SocialConnectConnected, socialConnectConnectedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SocialConnectConnected);
                }
            }
        }
    }

    public bool isSocialConnectConnectedOnStart {
        get { return HasComponent(UIComponentsLookup.SocialConnectConnectedOnStart); }
        set {
            if (value != isSocialConnectConnectedOnStart) {
                if (value) {
                    AddComponent(UIComponentsLookup.SocialConnectConnectedOnStart, socialConnectConnectedOnStartComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SocialConnectConnectedOnStart);
                }
            }
        }
    }

    /// <summary>
    /// Holds a display name, level, social system id and switch action together in one component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIComponent socialConnectSwitchAccountsUI { get { return (TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIComponent)GetComponent(UIComponentsLookup.SocialConnectSwitchAccountsUI); } }
    public bool hasSocialConnectSwitchAccountsUI { get { return HasComponent(UIComponentsLookup.SocialConnectSwitchAccountsUI); } }

    public void AddSocialConnectSwitchAccountsUI(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        var index = UIComponentsLookup.SocialConnectSwitchAccountsUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        component.socialSystemId = newSocialSystemId;
        component.socialSwitchAction = newSocialSwitchAction;
        // Attaching comes after the four assignments because AddComponent raises the added event,
        // and a listener reacting then finds every field already set.
        AddComponent(index, component);
    }

    public void ReplaceSocialConnectSwitchAccountsUI(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        var index = UIComponentsLookup.SocialConnectSwitchAccountsUI;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        component.socialSystemId = newSocialSystemId;
        component.socialSwitchAction = newSocialSwitchAction;
        ReplaceComponent(index, component);
    }

    public void RemoveSocialConnectSwitchAccountsUI() {
        RemoveComponent(UIComponentsLookup.SocialConnectSwitchAccountsUI);
    }

    /// <summary>
    /// Bundles nine values that are always set together: token, supported version, five configs,
    /// player settings and session id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchSuccessComponent socialConnectSwitchSuccess { get { return (TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchSuccessComponent)GetComponent(UIComponentsLookup.SocialConnectSwitchSuccess); } }
    public bool hasSocialConnectSwitchSuccess { get { return HasComponent(UIComponentsLookup.SocialConnectSwitchSuccess); } }

    /// <summary>
    /// The strings and config objects are stored as passed; the method checks none of them for
    /// null.
    /// </summary>
    public void AddSocialConnectSwitchSuccess(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        var index = UIComponentsLookup.SocialConnectSwitchSuccess;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchSuccessComponent>(index);
        component.authenticationToken = newAuthenticationToken;
        component.supportedVersion = newSupportedVersion;
        component.playerConfig = newPlayerConfig;
        component.villageConfig = newVillageConfig;
        component.locationConfig = newLocationConfig;
        component.downloadablesConfig = newDownloadablesConfig;
        component.manifestConfig = newManifestConfig;
        component.playerSettings = newPlayerSettings;
        component.sessionId = newSessionId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing writes all nine values at once, so changing a single field means passing the
    /// current values for the other eight.
    /// </summary>
    public void ReplaceSocialConnectSwitchSuccess(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        var index = UIComponentsLookup.SocialConnectSwitchSuccess;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchSuccessComponent>(index);
        component.authenticationToken = newAuthenticationToken;
        component.supportedVersion = newSupportedVersion;
        component.playerConfig = newPlayerConfig;
        component.villageConfig = newVillageConfig;
        component.locationConfig = newLocationConfig;
        component.downloadablesConfig = newDownloadablesConfig;
        component.manifestConfig = newManifestConfig;
        component.playerSettings = newPlayerSettings;
        component.sessionId = newSessionId;
        ReplaceComponent(index, component);
    }

    public void RemoveSocialConnectSwitchSuccess() {
        RemoveComponent(UIComponentsLookup.SocialConnectSwitchSuccess);
    }

    /// <summary>
    /// SoundMuted follows the same flag pattern; like every component, it goes away when the entity
    /// is destroyed.
    /// </summary>
    public bool isSoundMuted {
        get { return HasComponent(UIComponentsLookup.SoundMuted); }
        set {
            if (value != isSoundMuted) {
                if (value) {
                    AddComponent(UIComponentsLookup.SoundMuted, soundMutedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.SoundMuted);
                }
            }
        }
    }

    /// <summary>
    /// Wraps the whole StartDayResponse in value; check hasStartDayInfo before reading it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartDayInfoComponent startDayInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.StartDayInfoComponent)GetComponent(UIComponentsLookup.StartDayInfo); } }
    public bool hasStartDayInfo { get { return HasComponent(UIComponentsLookup.StartDayInfo); } }

    public void AddStartDayInfo(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var index = UIComponentsLookup.StartDayInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.StartDayInfoComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceStartDayInfo(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var index = UIComponentsLookup.StartDayInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.StartDayInfoComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent, like the other Remove methods.
    /// </summary>
    public void RemoveStartDayInfo() {
        RemoveComponent(UIComponentsLookup.StartDayInfo);
    }
}
