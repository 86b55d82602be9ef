/*
 * Declares the callback interfaces that UI-side classes implement to be told when game data they
 * display changes; nothing here holds logic, only method shapes. Most listeners for data with
 * fields pair a Changed call carrying every new field value with a parameterless Removed call,
 * while flag listeners get a single Is...Changed(bool) and no Removed. Group event and target
 * listeners get one call per entity added or removed, carrying its id and often the component.
 * Event listeners get one AddedOrRemoved call with a collection of ids. The interfaces fix only
 * the arguments; when and in what order the calls arrive is up to whoever raises them.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// Flag-style listener: the whole state is one bool and there is no Removed callback, so
    /// showing and hiding must both be driven from that value.
    /// </summary>
    public interface ILockedSurvivorRewardUIUniqueStateListener {
        void IsLockedSurvivorRewardUIChanged(bool newValue);
    }
    /// <summary>
    /// Group event listener whose callbacks carry only the CommandEntityId and no component
    /// argument, unlike most command listeners further down; any other detail about the command
    /// must be looked up from the id.
    /// </summary>
    public interface ILoseNightCommandGroupEventListener {
        void LoseNightCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
        void LoseNightCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
    }
    /// <summary>
    /// Same id-only Added/Removed shape, but keyed by CoreEntityId instead of CommandEntityId.
    /// </summary>
    public interface IMainBuildingDestroyedGroupEventListener {
        void MainBuildingDestroyedAdded(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId);
        void MainBuildingDestroyedRemoved(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId);
    }
    /// <summary>
    /// Collection-style listener: one callback covers both additions and removals and passes an
    /// ICollection of CoreEntityId. The call does not say which of the two happened or which entity
    /// was involved, so an implementer has to work from the collection as given.
    /// </summary>
    public interface IMainTargetEventListener {
        void MainTargetAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    /// <summary>
    /// Owner changes deliver the player and the village MetaEntityId together in one call, so a
    /// view never sees one updated without the other.
    /// </summary>
    public interface IMapCountdownOwnerStateListener {
        void MapCountdownOwnerChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId);
        void MapCountdownOwnerRemoved();
    }
    /// <summary>
    /// Start and end arrive as long UTC seconds, and no remaining or total time is passed. A view
    /// derives those itself: for example, a start of 1000 and an end of 1600 give a 600-second
    /// window.
    /// </summary>
    public interface IMapCountdownStateListener {
        void MapCountdownChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId, long newStartUtcSeconds, long newEndUtcSeconds);
        void MapCountdownRemoved();
    }
    /// <summary>
    /// Target listener for the same countdown data, but it names the entity and passes the whole
    /// MapCountdownComponent. Its MapCountdownRemoved takes two arguments while
    /// IMapCountdownStateListener's takes none, so a class implementing both gets two overloads
    /// rather than a conflict.
    /// </summary>
    public interface IMapCountdownTargetListener {
        void MapCountdownAdded(TalmeRa.SurvivalCity.SVShared.MetaEntityId entityId, TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownComponent component);
        void MapCountdownRemoved(TalmeRa.SurvivalCity.SVShared.MetaEntityId entityId, TalmeRa.SurvivalCity.SVShared.Meta.MapCountdownComponent component);
    }
    /// <summary>
    /// Reports MetaEntityId collections, while IMapIdStateListener below delivers the MapId value
    /// itself. These are two different id types and are not interchangeable.
    /// </summary>
    public interface IMapIdEventListener {
        void MapIdAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.MetaEntityId> metaEntities);
    }
    public interface IMapIdStateListener {
        void MapIdChanged(TalmeRa.SurvivalCity.SVShared.MapId newMapId);
        void MapIdRemoved();
    }
    /// <summary>
    /// Collection-style listener keyed by UIEntityId, unlike the MetaEntityId and CoreEntityId
    /// collections above.
    /// </summary>
    public interface IMapLeaderboardEntryEventListener {
        void MapLeaderboardEntryAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.UIEntityId> uIEntities);
    }
    /// <summary>
    /// Changed delivers the new rank and the last rank in the same call, together with a DiffType.
    /// DiffType is written without a namespace, and the file has no using directives, so it
    /// resolves from TalmeRa.SurvivalCity.Unity.UI or an enclosing namespace. Moving this interface
    /// elsewhere can break that lookup.
    /// </summary>
    public interface IMapLeaderboardEntryStateListener {
        void MapLeaderboardEntryChanged(TalmeRa.SurvivalCity.SVShared.UIEntityId newLeaderboardEntityId, int newRank, int newLastRank, DiffType newDiffType, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId);
        void MapLeaderboardEntryRemoved();
    }
    /// <summary>
    /// MapLeaderboardEntryComponent is also unqualified and follows the same lookup rule. This
    /// two-argument MapLeaderboardEntryRemoved overloads the parameterless one in
    /// IMapLeaderboardEntryStateListener when a class implements both.
    /// </summary>
    public interface IMapLeaderboardEntryTargetListener {
        void MapLeaderboardEntryAdded(TalmeRa.SurvivalCity.SVShared.UIEntityId entityId, MapLeaderboardEntryComponent component);
        void MapLeaderboardEntryRemoved(TalmeRa.SurvivalCity.SVShared.UIEntityId entityId, MapLeaderboardEntryComponent component);
    }
    /// <summary>
    /// Collection of UIEntityId. The matching state listener below carries a MapId instead of an
    /// entity id.
    /// </summary>
    public interface IMapLeaderboardEventListener {
        void MapLeaderboardAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.UIEntityId> uIEntities);
    }
    public interface IMapLeaderboardStateListener {
        void MapLeaderboardChanged(TalmeRa.SurvivalCity.SVShared.MapId newMapId);
        void MapLeaderboardRemoved();
    }
    /// <summary>
    /// Flag listener with no Removed; a false value is the only signal that the claim state is
    /// gone.
    /// </summary>
    public interface IMapRewardsClaimedStateListener {
        void IsMapRewardsClaimedChanged(bool newValue);
    }
    /// <summary>
    /// The full list of reward loot ids arrives as one string array per call.
    /// IMissionRewardStateListener below uses the same shape.
    /// </summary>
    public interface IMapRewardsStateListener {
        void MapRewardsChanged(string[] newRewardLootIds);
        void MapRewardsRemoved();
    }
    /// <summary>
    /// Same player-plus-village pair of MetaEntityId as the countdown owner listener, delivered
    /// together.
    /// </summary>
    public interface IMapWinnerStateListener {
        void MapWinnerChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newVillageEntityId);
        void MapWinnerRemoved();
    }
    /// <summary>
    /// The Max... listeners from here to IMaxWoodStateListener each pass one number. Ammo, food,
    /// metal, stone, weapon parts, wire and wood use int, while experience and health use float.
    /// Mixing int values in a ratio needs a cast: int 45 divided by int 60 is 0 in C#, but casting
    /// one side to float gives 0.75.
    /// </summary>
    public interface IMaxAmmoStateListener {
        void MaxAmmoChanged(int newAmount);
        void MaxAmmoRemoved();
    }
    public interface IMaxExperienceStateListener {
        void MaxExperienceChanged(float newValue);
        void MaxExperienceRemoved();
    }
    public interface IMaxFoodStateListener {
        void MaxFoodChanged(int newAmount);
        void MaxFoodRemoved();
    }
    public interface IMaxHealthStateListener {
        void MaxHealthChanged(float newValue);
        void MaxHealthRemoved();
    }
    public interface IMaxMetalStateListener {
        void MaxMetalChanged(int newAmount);
        void MaxMetalRemoved();
    }
    public interface IMaxStoneStateListener {
        void MaxStoneChanged(int newAmount);
        void MaxStoneRemoved();
    }
    public interface IMaxWeaponPartsStateListener {
        void MaxWeaponPartsChanged(int newAmount);
        void MaxWeaponPartsRemoved();
    }
    public interface IMaxWireStateListener {
        void MaxWireChanged(int newAmount);
        void MaxWireRemoved();
    }
    public interface IMaxWoodStateListener {
        void MaxWoodChanged(int newAmount);
        void MaxWoodRemoved();
    }
    /// <summary>
    /// Flag with no Removed. The costs listener just below instead passes a CurrencyConfig and has
    /// a Removed call.
    /// </summary>
    public interface IMercenaryAvailableInfoStateListener {
        void IsMercenaryAvailableInfoChanged(bool newValue);
    }
    public interface IMercenaryCostsInfoStateListener {
        void MercenaryCostsInfoChanged(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newValue);
        void MercenaryCostsInfoRemoved();
    }
    /// <summary>
    /// Reports UIEntityIds, while IMercenaryInfoStateListener carries a MetaEntityId. An
    /// implementer therefore deals with both id kinds for mercenary data.
    /// </summary>
    public interface IMercenaryInfoEventListener {
        void MercenaryInfoAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.UIEntityId> uIEntities);
    }
    public interface IMercenaryInfoStateListener {
        void MercenaryInfoChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMercenaryMetaEntityId);
        void MercenaryInfoRemoved();
    }
    /// <summary>
    /// Level arrives as a plain int with a parameterless Removed.
    /// </summary>
    public interface IMercenaryLevelInfoStateListener {
        void MercenaryLevelInfoChanged(int newValue);
        void MercenaryLevelInfoRemoved();
    }
    /// <summary>
    /// Current metal amount as int. It pairs with IMaxMetalStateListener, which also uses int.
    /// </summary>
    public interface IMetalStateListener {
        void MetalChanged(int newAmount);
        void MetalRemoved();
    }
    public interface IMissionCompletedUIUniqueStateListener {
        void IsMissionCompletedUIChanged(bool newValue);
    }
    /// <summary>
    /// Reports CoreEntityId collections. The state listener below passes the mission id and two
    /// TemplateId values, and the difficulty is typed as a TemplateId.
    /// </summary>
    public interface IMissionEventListener {
        void MissionAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    /// <summary>
    /// Finished and successful are separate flag listeners with separate calls. Nothing in these
    /// interfaces ties the two together, so a view must not assume one call arrives before the
    /// other.
    /// </summary>
    public interface IMissionFinishedStateListener {
        void IsMissionFinishedChanged(bool newValue);
    }
    public interface IMissionRewardStateListener {
        void MissionRewardChanged(string[] newRewardIds);
        void MissionRewardRemoved();
    }
    public interface IMissionStateListener {
        void MissionChanged(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.TemplateId newMissionTemplateId, TalmeRa.SurvivalCity.SVShared.TemplateId newDifficulty);
        void MissionRemoved();
    }
    public interface IMissionSuccessfulStateListener {
        void IsMissionSuccessfulChanged(bool newValue);
    }
    /// <summary>
    /// Morning is a bool flag, whereas the night listener further down carries a NightId and has
    /// its own Removed.
    /// </summary>
    public interface IMorningUniqueStateListener {
        void IsMorningChanged(bool newValue);
    }
    /// <summary>
    /// Pairs a player with a map, both as MetaEntityId. IPastMapOfPlayerStateListener further down
    /// adds a year number to the same pair.
    /// </summary>
    public interface IMostCurrentMapOfPlayerStateListener {
        void MostCurrentMapOfPlayerChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId);
        void MostCurrentMapOfPlayerRemoved();
    }
    /// <summary>
    /// Group event listener that passes the command component on both add and removal, so the
    /// removed data is still readable in the Removed call.
    /// </summary>
    public interface IMoveConsumableInSlotCommandGroupEventListener {
        void MoveConsumableInSlotCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent component);
        void MoveConsumableInSlotCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.MoveConsumableInSlotCommandComponent component);
    }
    /// <summary>
    /// The delay arrives as an int, with a parameterless Removed.
    /// </summary>
    public interface IMoveDelayStateListener {
        void MoveDelayChanged(int newValue);
        void MoveDelayRemoved();
    }
    public interface IMoveEntityCommandGroupEventListener {
        void MoveEntityCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent component);
        void MoveEntityCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.MoveEntityCommandComponent component);
    }
    /// <summary>
    /// Flag listener. Muting state comes only through this bool.
    /// </summary>
    public interface IMusicMutedUniqueStateListener {
        void IsMusicMutedChanged(bool newValue);
    }
    /// <summary>
    /// Response command listener that passes the full component on both add and removal.
    /// </summary>
    public interface INewMercenaryResponseCommandGroupEventListener {
        void NewMercenaryResponseCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent component);
        void NewMercenaryResponseCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.NewMercenaryResponseCommandComponent component);
    }
    public interface INewSurvivorRewardUIUniqueStateListener {
        void IsNewSurvivorRewardUIChanged(bool newValue);
    }
    /// <summary>
    /// Kill goal and player milestone listeners each deliver a single int with a parameterless
    /// Removed.
    /// </summary>
    public interface INextKillGoalStateListener {
        void NextKillGoalChanged(int newValue);
        void NextKillGoalRemoved();
    }
    public interface INextPlayerMilestoneStateListener {
        void NextPlayerMilestoneChanged(int newValue);
        void NextPlayerMilestoneRemoved();
    }
    /// <summary>
    /// The next building template arrives as a TemplateId rather than an entity id.
    /// </summary>
    public interface INextUpgradeStateListener {
        void NextUpgradeChanged(TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId);
        void NextUpgradeRemoved();
    }
    /// <summary>
    /// Delivers a float experience value together with a CoreEntityId target in one call.
    /// </summary>
    public interface INightExperienceStateListener {
        void NightExperienceChanged(float newValue, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetId);
        void NightExperienceRemoved();
    }
    /// <summary>
    /// The active slot is identified by a CoreEntityId, while the slot event listener below reports
    /// UIEntityIds. A view may therefore need both id kinds.
    /// </summary>
    public interface INightPreparationConsumableActiveSlotStateListener {
        void NightPreparationConsumableActiveSlotChanged(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId);
        void NightPreparationConsumableActiveSlotRemoved();
    }
    public interface INightPreparationConsumableSlotEventListener {
        void NightPreparationConsumableSlotAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.UIEntityId> uIEntities);
    }
    public interface INightPreparationUIUniqueStateListener {
        void IsNightPreparationUIChanged(bool newValue);
    }
    /// <summary>
    /// Keyed by StatisticsEntityId, another id type next to the core, meta, UI and command ids, and
    /// it passes the component on both calls.
    /// </summary>
    public interface INightResultGroupEventListener {
        void NightResultAdded(TalmeRa.SurvivalCity.SVShared.StatisticsEntityId entityId, TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent component);
        void NightResultRemoved(TalmeRa.SurvivalCity.SVShared.StatisticsEntityId entityId, TalmeRa.SurvivalCity.SVShared.Statistics.NightResultComponent component);
    }
    /// <summary>
    /// All four night values arrive in one call: kill count and starting level as int, gained and
    /// starting experience as float. One call is enough to redraw the whole set.
    /// </summary>
    public interface INightStatisticsUniqueStateListener {
        void NightStatisticsChanged(int newKilledUnitsDuringNight, float newGainedExperienceDuringNight, float newPlayerExperienceAtNightStart, int newPlayerLevelAtNightStart);
        void NightStatisticsRemoved();
    }
    /// <summary>
    /// Carries a NightId, not a bool. IsNightWeatherChanged below is a separate flag.
    /// </summary>
    public interface INightUniqueStateListener {
        void NightChanged(TalmeRa.SurvivalCity.SVShared.NightId newId);
        void NightRemoved();
    }
    public interface INightWeatherUniqueStateListener {
        void IsNightWeatherChanged(bool newValue);
    }
    /// <summary>
    /// Identifies the oldest pending reward by CoreEntityId. The pending reward listeners further
    /// down report collections of the same id type.
    /// </summary>
    public interface IOldestPendingPlayerMilestoneRewardUniqueStateListener {
        void OldestPendingPlayerMilestoneRewardChanged(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId);
        void OldestPendingPlayerMilestoneRewardRemoved();
    }
    /// <summary>
    /// Carries a MissionId, the same type as the first argument of
    /// IMissionStateListener.MissionChanged.
    /// </summary>
    public interface IOnMissionStateListener {
        void OnMissionChanged(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId);
        void OnMissionRemoved();
    }
    public interface IOutstandingDailyLoginRewardUniqueStateListener {
        void IsOutstandingDailyLoginRewardChanged(bool newValue);
    }
    /// <summary>
    /// Links to a building through a BuildingId, while IPartOfMapStateListener below uses a
    /// MetaEntityId for the map.
    /// </summary>
    public interface IPartOfBuildingStateListener {
        void PartOfBuildingChanged(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId);
        void PartOfBuildingRemoved();
    }
    public interface IPartOfMapStateListener {
        void PartOfMapChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId);
        void PartOfMapRemoved();
    }
    public interface IPastMapOfPlayerEventListener {
        void PastMapOfPlayerAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.MetaEntityId> metaEntities);
    }
    /// <summary>
    /// Adds an int year number to the player and map MetaEntityId pair.
    /// </summary>
    public interface IPastMapOfPlayerStateListener {
        void PastMapOfPlayerChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId, int newYearNumber);
        void PastMapOfPlayerRemoved();
    }
    public interface IPauseUniqueStateListener {
        void IsPauseChanged(bool newValue);
    }
    /// <summary>
    /// Level and milestone reward listeners both report CoreEntityId collections through a single
    /// AddedOrRemoved call each.
    /// </summary>
    public interface IPendingPlayerLevelRewardEventListener {
        void PendingPlayerLevelRewardAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    public interface IPendingPlayerMilestoneRewardEventListener {
        void PendingPlayerMilestoneRewardAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    /// <summary>
    /// Changed pairs an int day number with a player id of type SVShared.PlayerId.
    /// </summary>
    public interface IPendingPlayerMilestoneRewardStateListener {
        /// <summary>
        /// PlayerId here is the TalmeRa.SurvivalCity type, not one from SVShared like the entity
        /// ids.
        /// </summary>
        void PendingPlayerMilestoneRewardChanged(int newDayNumber, TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId);
        void PendingPlayerMilestoneRewardRemoved();
    }
    /// <summary>
    /// These flag listeners carry only a bool and no Removed call.
    /// </summary>
    public interface IPerishedVillageUniqueStateListener {
        void IsPerishedVillageChanged(bool newValue);
    }
    public interface IPlayerCurrenciesUniqueStateListener {
        void IsPlayerCurrenciesChanged(bool newValue);
    }
    public interface IPlayerLeaderboardEntryEventListener {
        void PlayerLeaderboardEntryAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.MetaEntityId> metaEntities);
    }
    /// <summary>
    /// Rank percentage arrives as a float and the next score rank as an int, both in the same call.
    /// </summary>
    public interface IPlayerLeaderboardEntryStateListener {
        void PlayerLeaderboardEntryChanged(float newRankPercentage, int newNextScoreRank);
        void PlayerLeaderboardEntryRemoved();
    }
    public interface IPlayerLevelUniqueStateListener {
        void PlayerLevelChanged(int newValue);
        void PlayerLevelRemoved();
    }
    public interface IPlayerLongestStreakStateListener {
        void PlayerLongestStreakChanged(int newDay);
        void PlayerLongestStreakRemoved();
    }
    /// <summary>
    /// Delivers the user name, display name and claimed flag together, so a view can decide what to
    /// show from a single call.
    /// </summary>
    public interface IPlayerNameUniqueStateListener {
        void PlayerNameChanged(string newUserName, string newDisplayName, bool newClaimedDisplayName);
        void PlayerNameRemoved();
    }
    public interface IPlayerRunStateListener {
        void PlayerRunChanged(int newRun);
        void PlayerRunRemoved();
    }
    /// <summary>
    /// IPlayerStateListener and IPlayerUniqueStateListener declare the same PlayerChanged(PlayerId)
    /// and PlayerRemoved() signatures; only the parameter names differ. A class implementing both
    /// satisfies both with one method each unless it uses explicit interface implementation.
    /// </summary>
    public interface IPlayerStateListener {
        void PlayerChanged(TalmeRa.SurvivalCity.SVShared.PlayerId newId);
        void PlayerRemoved();
    }
    public interface IPlayerUniqueStateListener {
        void PlayerChanged(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId);
        void PlayerRemoved();
    }
    public interface IPlayerWeaponEventListener {
        void PlayerWeaponAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    /// <summary>
    /// Carries a WeaponId, while IPlayerWeaponEventListener above reports CoreEntityIds.
    /// </summary>
    public interface IPlayerWeaponStateListener {
        void PlayerWeaponChanged(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId);
        void PlayerWeaponRemoved();
    }
    public interface IProjectileEventListener {
        void ProjectileAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    /// <summary>
    /// This two-argument ProjectileHitRemoved overloads the parameterless one in
    /// IProjectileHitStateListener below, so one class can implement both.
    /// </summary>
    public interface IProjectileHitGroupEventListener {
        void ProjectileHitAdded(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId, TalmeRa.SurvivalCity.SVShared.Core.ProjectileHitComponent component);
        void ProjectileHitRemoved(TalmeRa.SurvivalCity.SVShared.CoreEntityId entityId, TalmeRa.SurvivalCity.SVShared.Core.ProjectileHitComponent component);
    }
    public interface IProjectileHitHeightStateListener {
        void ProjectileHitHeightChanged(float newValue);
        void ProjectileHitHeightRemoved();
    }
    /// <summary>
    /// Passes six hit values in one call: area of effect, target, instigator, damage, possible
    /// targets and the projectile template.
    /// </summary>
    public interface IProjectileHitStateListener {
        void ProjectileHitChanged(float newAreaOfEffect, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, TalmeRa.SurvivalCity.SVShared.DamageInfo newDamage, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets, TalmeRa.SurvivalCity.SVShared.TemplateId newProjectileTemplateId);
        void ProjectileHitRemoved();
    }
    /// <summary>
    /// ProjectileRemoved() here and ProjectileRemoved(IEnumerable&lt;Guid&gt;) in
    /// IProjectileViewListener differ in parameters, so they are overloads rather than a clash.
    /// </summary>
    public interface IProjectileStateListener {
        void ProjectileChanged(TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, float newRange, float newEffectAngle, bool newSnipeTarget, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponId);
        void ProjectileRemoved();
    }
    /// <summary>
    /// Positions use System.Numerics.Vector2, not UnityEngine.Vector2, so a Unity view must convert
    /// them itself. Removal passes a sequence of Guids named remainingSurvivorSpotIds rather than
    /// one projectile id.
    /// </summary>
    public interface IProjectileViewListener {
        void ProjectileViewChanged(System.Guid projectileId, System.Numerics.Vector2 position, System.Numerics.Vector2 targetPosition, float remainingTime, TalmeRa.SurvivalCity.SVShared.PrefabProperty projectileResource);
        void ProjectileRemoved(System.Collections.Generic.IEnumerable<System.Guid> remainingSurvivorSpotIds);
    }
    public interface IPublicPlayerInfoStateListener {
        void PublicPlayerInfoChanged(int newLevel, string newDisplayName);
        void PublicPlayerInfoRemoved();
    }
    /// <summary>
    /// Day number, perished flag, main building level and last won night time all arrive together;
    /// the time is an int of UTC seconds.
    /// </summary>
    public interface IPublicVillageInfoStateListener {
        void PublicVillageInfoChanged(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds);
        void PublicVillageInfoRemoved();
    }
    /// <summary>
    /// The purchase flags from here to IPurchaseRequestedStateListener each arrive through their
    /// own bool call. A view tracking purchase progress must combine them itself, because no call
    /// reports them together.
    /// </summary>
    public interface IPurchasableStateListener {
        void IsPurchasableChanged(bool newValue);
    }
    public interface IPurchaseConfirmedStateListener {
        void IsPurchaseConfirmedChanged(bool newValue);
    }
    public interface IPurchaseFailedStateListener {
        /// <summary>
        /// The failure reason is a PurchaseFailureReasonType value, with a parameterless Removed.
        /// </summary>
        void PurchaseFailedChanged(TalmeRa.SurvivalCity.SVShared.PurchaseFailureReasonType newReason);
        void PurchaseFailedRemoved();
    }
    public interface IPurchaseInitializedStateListener {
        /// <summary>
        /// Price arrives as decimal, which keeps a value such as 0.99 exact where a float would
        /// round. The currency is an ISO code string such as EUR.
        /// </summary>
        void PurchaseInitializedChanged(string newTransactionId, string newReceipt, string newIsoCurrencyCode, decimal newLocalizedPrice);
        void PurchaseInitializedRemoved();
    }
    public interface IPurchaseInitializingStateListener {
        void IsPurchaseInitializingChanged(bool newValue);
    }
    public interface IPurchasePendingStateListener {
        void IsPurchasePendingChanged(bool newValue);
    }
    public interface IPurchaseRequestedStateListener {
        void IsPurchaseRequestedChanged(bool newValue);
    }
    /// <summary>
    /// Names the product by its MetaEntityId.
    /// </summary>
    public interface IPurchaseStateListener {
        void PurchaseChanged(TalmeRa.SurvivalCity.SVShared.MetaEntityId newProductEntityId);
        void PurchaseRemoved();
    }
    /// <summary>
    /// Two bools arrive in one call, so both reload options are known at the same time.
    /// </summary>
    public interface IReloadAppUniqueStateListener {
        void ReloadAppChanged(bool newStartTutorial, bool newReAuthenticate);
        void ReloadAppRemoved();
    }
    /// <summary>
    /// The four Remaining...Time listeners pass TalmeRa.SurvivalCity.GameTime, a type outside the
    /// SVShared namespace used by the id types.
    /// </summary>
    public interface IRemainingConstructionTimeStateListener {
        void RemainingConstructionTimeChanged(TalmeRa.SurvivalCity.GameTime newValue);
        void RemainingConstructionTimeRemoved();
    }
    public interface IRemainingGatherResourceTimeStateListener {
        void RemainingGatherResourceTimeChanged(TalmeRa.SurvivalCity.GameTime newValue);
        void RemainingGatherResourceTimeRemoved();
    }
    public interface IRemainingMissionTimeStateListener {
        void RemainingMissionTimeChanged(TalmeRa.SurvivalCity.GameTime newValue);
        void RemainingMissionTimeRemoved();
    }
    public interface IRemainingUpgradeTimeStateListener {
        void RemainingUpgradeTimeChanged(TalmeRa.SurvivalCity.GameTime newValue);
        void RemainingUpgradeTimeRemoved();
    }
    /// <summary>
    /// Command group listeners from here on pass their component on both add and removal unless
    /// noted otherwise.
    /// </summary>
    public interface IRemoveCompletedMissionCommandGroupEventListener {
        void RemoveCompletedMissionCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent component);
        void RemoveCompletedMissionCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RemoveCompletedMissionCommandComponent component);
    }
    public interface IRemoveSurvivorCommandGroupEventListener {
        void RemoveSurvivorCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent component);
        void RemoveSurvivorCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RemoveSurvivorCommandComponent component);
    }
    /// <summary>
    /// Action and UI flags for survivor removal are separate listeners with separate calls.
    /// </summary>
    public interface IRemoveSurvivorFromVillageActionUniqueStateListener {
        void IsRemoveSurvivorFromVillageActionChanged(bool newValue);
    }
    public interface IRemoveSurvivorFromVillageUIUniqueStateListener {
        void IsRemoveSurvivorFromVillageUIChanged(bool newValue);
    }
    public interface IRepairInstantBuildingCommandGroupEventListener {
        void RepairInstantBuildingCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent component);
        void RepairInstantBuildingCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RepairInstantBuildingCommandComponent component);
    }
    /// <summary>
    /// Repair and repairable are two independent flags, each with its own call.
    /// </summary>
    public interface IRepairStateListener {
        void IsRepairChanged(bool newValue);
    }
    /// <summary>
    /// Id-only command listener: no component is passed, like the lose night and restart listeners.
    /// </summary>
    public interface IRepairVillageCommandGroupEventListener {
        void RepairVillageCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
        void RepairVillageCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
    }
    public interface IRepairVillageUIUniqueStateListener {
        void IsRepairVillageUIChanged(bool newValue);
    }
    public interface IRepairableStateListener {
        void IsRepairableChanged(bool newValue);
    }
    /// <summary>
    /// The six request-resources listeners differ only in their component type and callback names;
    /// each passes the CommandEntityId with its own component.
    /// </summary>
    public interface IRequestResourcesForBuildingCommandGroupEventListener {
        void RequestResourcesForBuildingCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent component);
        void RequestResourcesForBuildingCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingCommandComponent component);
    }
    public interface IRequestResourcesForBuildingRepairCommandGroupEventListener {
        void RequestResourcesForBuildingRepairCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent component);
        void RequestResourcesForBuildingRepairCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingRepairCommandComponent component);
    }
    public interface IRequestResourcesForBuildingUpgradeCommandGroupEventListener {
        void RequestResourcesForBuildingUpgradeCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent component);
        void RequestResourcesForBuildingUpgradeCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForBuildingUpgradeCommandComponent component);
    }
    public interface IRequestResourcesForInstantBuildingCommandGroupEventListener {
        void RequestResourcesForInstantBuildingCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent component);
        void RequestResourcesForInstantBuildingCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingCommandComponent component);
    }
    public interface IRequestResourcesForInstantBuildingRepairCommandGroupEventListener {
        void RequestResourcesForInstantBuildingRepairCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent component);
        void RequestResourcesForInstantBuildingRepairCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingRepairCommandComponent component);
    }
    public interface IRequestResourcesForInstantBuildingUpgradeCommandGroupEventListener {
        void RequestResourcesForInstantBuildingUpgradeCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent component);
        void RequestResourcesForInstantBuildingUpgradeCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestResourcesForInstantBuildingUpgradeCommandComponent component);
    }
    public interface IRequestVillageCommandGroupEventListener {
        void RequestVillageCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent component);
        void RequestVillageCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RequestVillageCommandComponent component);
    }
    /// <summary>
    /// Resource entities arrive as a CoreEntityId collection. The state listener below passes a
    /// string path.
    /// </summary>
    public interface IResourceEventListener {
        void ResourceAddedOrRemoved(System.Collections.Generic.ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> coreEntities);
    }
    public interface IResourceStateListener {
        void ResourceChanged(string newPath);
        void ResourceRemoved();
    }
    /// <summary>
    /// Restart and restart night listeners carry only the CommandEntityId. The restart night
    /// response listener below passes its component as well.
    /// </summary>
    public interface IRestartGroupEventListener {
        void RestartAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
        void RestartRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
    }
    public interface IRestartNightCommandGroupEventListener {
        void RestartNightCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
        void RestartNightCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
    }
    public interface IRestartNightResponseCommandGroupEventListener {
        void RestartNightResponseCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent component);
        void RestartNightResponseCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RestartNightResponseCommandComponent component);
    }
    /// <summary>
    /// Restore purchases and reward response listeners pass their response components on both add
    /// and removal.
    /// </summary>
    public interface IRestorePurchasesResponseCommandGroupEventListener {
        void RestorePurchasesResponseCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent component);
        void RestorePurchasesResponseCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RestorePurchasesResponseCommandComponent component);
    }
    public interface IRewardResponseCommandGroupEventListener {
        void RewardResponseCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent component);
        void RewardResponseCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RewardResponseCommandComponent component);
    }
    /// <summary>
    /// Roll carries a single float named as a walk speed multiplier, with a parameterless Removed.
    /// </summary>
    public interface IRollStateListener {
        void RollChanged(float newWalkSpeedMultiplier);
        void RollRemoved();
    }
    /// <summary>
    /// RotateBuildingCommandAdded/Removed appear here with a component and in the target listener
    /// below without one. Because the parameter lists differ, a class implementing both gets
    /// overloads.
    /// </summary>
    public interface IRotateBuildingCommandGroupEventListener {
        void RotateBuildingCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent component);
        void RotateBuildingCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingCommandComponent component);
    }
    public interface IRotateBuildingCommandTargetListener {
        void RotateBuildingCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
        void RotateBuildingCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId);
    }
    /// <summary>
    /// In-position and changed-position rotation commands each have their own component type and
    /// listener.
    /// </summary>
    public interface IRotateBuildingInPositionCommandGroupEventListener {
        void RotateBuildingInPositionCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent component);
        void RotateBuildingInPositionCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingInPositionCommandComponent component);
    }
    public interface IRotateBuildingWithChangedPositionCommandGroupEventListener {
        void RotateBuildingWithChangedPositionCommandAdded(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent component);
        void RotateBuildingWithChangedPositionCommandRemoved(TalmeRa.SurvivalCity.SVShared.CommandEntityId entityId, TalmeRa.SurvivalCity.SVShared.Command.RotateBuildingWithChangedPositionCommandComponent component);
    }
}
