/*
 * Pushes WinnerOfMap state from meta entities to UI listener objects, and bundles many listener
 * systems into two Entitas features. NotifyWinnerOfMapStateListenerOnChangeSystem reacts after
 * WinnerOfMap is added to or removed from a meta entity that has an Id. It finds the UI entities
 * whose WinnerOfMapStateListener is keyed to that id, then calls WinnerOfMapChanged or
 * WinnerOfMapRemoved on each. CallWinnerOfMapStateListenerInitializeSystem works the other way
 * round: when a listener component reaches a UI entity, it hands over the target's current value
 * at once if there is one. The two features only construct systems and Add them, so the order of
 * those calls sets the order the systems run in.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Reactive system over the meta context. Entitas collects matching entities between runs and
    /// calls Execute once per run with the collected, filtered batch. The collector holds each
    /// entity once, so several changes to one entity before a run produce a single notification,
    /// based on that entity's state at run time.
    /// </summary>
    public class NotifyWinnerOfMapStateListenerOnChangeSystem : Entitas.ReactiveSystem<MetaEntity>
    {
        /// <summary>
        /// UI context in which listener entities are looked up by target id; the meta context is
        /// held by the base class as the collector source.
        /// </summary>
        private UIContext uiContext;

        /// <summary>
        /// Scratch buffer reused across runs and entities, so no list is allocated per
        /// notification. It is cleared before every refill, so listeners of an earlier entity never
        /// leak into the next entity's callbacks.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();


        /// <summary>
        /// The meta context goes to the base constructor, which builds the collector from
        /// GetTrigger; the UI context is kept only for listener lookups.
        /// </summary>
        public NotifyWinnerOfMapStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        /// <summary>
        /// Called by the base class to build the collector, so this decides which component changes
        /// put an entity into the next batch.
        /// </summary>
        protected override Entitas.ICollector<MetaEntity> GetTrigger(Entitas.IContext<MetaEntity> context)
        {
            // Triggers on both adding and removing WinnerOfMap, so the trigger alone doesn't say
            // which happened; Execute has to tell the two cases apart by checking the component.
            return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.AddedOrRemoved(MetaMatcher.WinnerOfMap));
        }

        /// <summary>
        /// Applied to each collected entity just before Execute, so it sees the entity's state at
        /// run time rather than at the moment of the change.
        /// </summary>
        protected override bool Filter(MetaEntity entity)
        {
            // Entities without an Id are dropped because listeners are found by the target's id
            // value; such an entity could not be matched to any listener.
            return entity.hasId;
        }

        /// <summary>
        /// For each collected entity, the current presence of WinnerOfMap decides which callback is
        /// made, not the event that got it collected. Example: if the component is added and then
        /// removed before this runs, the entity is still in the batch, hasWinnerOfMap is false, and
        /// listeners get only WinnerOfMapRemoved.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasWinnerOfMap)
                {
                    // Copies the listeners into the buffer before calling out, so callbacks that
                    // add or remove listener components cannot change the collection being
                    // enumerated.
                    listeners.Clear();
                    // Listeners are matched by the meta entity's id value; an entity that no UI
                    // entity listens to yields an empty buffer and no calls.
                    listeners.AddRange(uiContext.GetEntitiesWithWinnerOfMapStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        // A callback earlier in this loop may strip the component from a later
                        // listener in the copied list, so each one is checked again right before
                        // use.
                        if (listener.hasWinnerOfMapStateListener)
                        {
                            // Passes only the winner's mapEntityId, not the meta entity, so
                            // listeners receive the new value directly without reading the meta
                            // context.
                            listener.winnerOfMapStateListener.listener.WinnerOfMapChanged(entity.winnerOfMap.mapEntityId);
                        }
                    }
                }
                else
                {
                    // Same copy-then-recheck as the added branch, because removal callbacks can
                    // change listener components just the same.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithWinnerOfMapStateListener(entity.id.value));
                    
                    foreach (var listener in listeners)
                    {
                        if (listener.hasWinnerOfMapStateListener)
                        {
                            // No value is passed on removal because the component is gone;
                            // listeners only learn that the target no longer has a winner.
                            listener.winnerOfMapStateListener.listener.WinnerOfMapRemoved();
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Not a reactive system: it hooks the UI group's add event directly, so a listener registered
    /// after the target's value was set is served at once instead of waiting for the next
    /// WinnerOfMap change on its target.
    /// </summary>
    public class CallWinnerOfMapStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem
    {
        /// <summary>
        /// Stays null until Initialize and is set back to null by TearDown. TearDown therefore
        /// needs a prior Initialize, or the unsubscribe throws on a null group.
        /// </summary>
        private Entitas.IGroup<global::UIEntity> listenerGroup;
        /// <summary>
        /// Context in which a listener's target entity is resolved by id.
        /// </summary>
        private MetaContext metaContext;

        /// <summary>
        /// UI context typed as the generic IContext, which is all GetGroup needs.
        /// </summary>
        private Entitas.IContext<global::UIEntity> uiContext2;

        public CallWinnerOfMapStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Must run before any listener should get an initial value, since only listeners added
        /// after the subscription are handled.
        /// </summary>
        public void Initialize()
        {
            // The group is fetched here rather than in the constructor, which ties the
            // subscription to the system's Initialize and TearDown lifecycle.
            listenerGroup = uiContext2.GetGroup(global::UIMatcher.WinnerOfMapStateListener);
            // Only entities that enter the group after this line are handled. UI entities that
            // already carried a listener component when Initialize ran get no initial callback
            // from this system.
            listenerGroup.OnEntityAdded += Execute;
        }

        /// <summary>
        /// Must pair with Initialize: it removes exactly the handler that Initialize added.
        /// </summary>
        public void TearDown()
        {
            // Removes the same handler so the torn-down system stops receiving events from the
            // group, which the context keeps after this system is gone.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        /// <summary>
        /// Signature matches the group's change event: the group, the entity that entered it, the
        /// component index and the component. Only the entity is used.
        /// </summary>
        private void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component)
        {
            // Looks up the meta entity the listener watches by its target id; the target may not
            // exist yet, which yields null.
            var entityWithTargetState = metaContext.GetEntityWithId(listener.winnerOfMapStateListener.targetEntityId);
            
            // Nothing is sent when the target is missing or has no WinnerOfMap. Unlike the
            // reactive system, this path never sends WinnerOfMapRemoved, so a new listener hears
            // nothing until a change arrives.
            if (entityWithTargetState != null && entityWithTargetState.hasWinnerOfMap)
            {
                // Makes the same call the reactive system makes on a change, so a listener cannot
                // tell an initial value from a later update.
                listener.winnerOfMapStateListener.listener.WinnerOfMapChanged(entityWithTargetState.winnerOfMap.mapEntityId);
            }
        }
    }
    

    /// <summary>
    /// Feature grouping two systems built from the UI and core contexts; being a Feature, it runs
    /// its children in the order they are added.
    /// </summary>
    public class SingleGroupEventListenerFeature : Feature
    {
        /// <summary>
        /// Takes the same five contexts as StateListenerFeature, so both features are built from
        /// one set of arguments. Here the UI context comes first, which is the reverse of the
        /// argument order used in StateListenerFeature's constructor calls.
        /// </summary>
        public SingleGroupEventListenerFeature(UIContext uiContext, global::CoreContext coreContext, global::MetaContext metaContext,
            global::CommandContext commandContext, global::StatisticsContext statisticsContext)
        {
            // Added first, so it runs before the weapon systems below in every phase.
            Add(new DelayedShotFiredSingleGroupEventListenerSystems(uiContext, coreContext));
            Add(new WeaponSingleGroupEventListenerSystems(uiContext, coreContext));
        }
    }

    /// <summary>
    /// Feature that constructs one system per state and adds it. Each constructor takes its source
    /// context first and the UI context second. Most read the core context, three read the
    /// statistics context, and the rest, from BuildingBalanceValues onward, read the meta context.
    /// </summary>
    public class StateListenerFeature : Feature
    {
        /// <summary>
        /// Pure wiring: nothing here holds state or makes decisions. A new system needs one more
        /// Add call with its source context, placed where it should run relative to the others.
        /// </summary>
        public StateListenerFeature(UIContext uiContext, global::CoreContext coreContext, global::MetaContext metaContext,
            global::CommandContext commandContext, global::StatisticsContext statisticsContext)
        {
            // Core-context systems start here. Their position in this list decides which UI
            // listeners are updated first when several states change before one run.
            Add(new AdrenalineCurrentStateListenerSystems(coreContext, uiContext));
            Add(new AdrenalineFullStateListenerSystems(coreContext, uiContext));
            Add(new AdrenalineMaxStateListenerSystems(coreContext, uiContext));
            Add(new AtInvalidDropPositionStateListenerSystems(coreContext, uiContext));
            Add(new GridLockedStateListenerSystems(coreContext, uiContext));
            Add(new GridMovableStateListenerSystems(coreContext, uiContext));
            Add(new GridRotatableStateListenerSystems(coreContext, uiContext));
            Add(new LiftedStateListenerSystems(coreContext, uiContext));
            Add(new BuildingPrototypeStateListenerSystems(coreContext, uiContext));
            Add(new RemainingUpgradeTimeStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorIsUpgradingStateListenerSystems(coreContext, uiContext));
            Add(new UpgradeStateListenerSystems(coreContext, uiContext));
            Add(new UpgradeFinishedStateListenerSystems(coreContext, uiContext));
            Add(new UpgradePausedStateListenerSystems(coreContext, uiContext));
            Add(new ConstructionStateListenerSystems(coreContext, uiContext));
            Add(new ConstructionFinishedStateListenerSystems(coreContext, uiContext));
            Add(new ConstructionPausedStateListenerSystems(coreContext, uiContext));
            Add(new RemainingConstructionTimeStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorIsConstructingStateListenerSystems(coreContext, uiContext));
            Add(new ConsumableAmountStateListenerSystems(coreContext, uiContext));
            Add(new ConsumableStateListenerSystems(coreContext, uiContext));
            Add(new ConsumableEquippedInSlotStateListenerSystems(coreContext, uiContext));
            Add(new ConsumableMaxAmountStateListenerSystems(coreContext, uiContext));
            Add(new ConsumableNightPurchaseCostsStateListenerSystems(coreContext, uiContext));
            Add(new ConsumableSlotStateListenerSystems(coreContext, uiContext));
            Add(new CurrentCooldownStateListenerSystems(coreContext, uiContext));
            Add(new TotalCooldownStateListenerSystems(coreContext, uiContext));
            Add(new AffordableStateListenerSystems(coreContext, uiContext));
            Add(new CostsStateListenerSystems(coreContext, uiContext));
            Add(new PurchasableStateListenerSystems(coreContext, uiContext));
            Add(new PlayerCurrenciesUniqueStateListenerSystems(coreContext, uiContext));
            Add(new OutstandingDailyLoginRewardUniqueStateListenerSystems(coreContext, uiContext));
            Add(new DateUniqueStateListenerSystems(coreContext, uiContext));
            Add(new DayUniqueStateListenerSystems(coreContext, uiContext));
            Add(new EveningUniqueStateListenerSystems(coreContext, uiContext));
            Add(new MorningUniqueStateListenerSystems(coreContext, uiContext));
            Add(new FreezeTimeUniqueStateListenerSystems(coreContext, uiContext));
            Add(new GameTimeUniqueStateListenerSystems(coreContext, uiContext));
            Add(new AutoDefendUniqueStateListenerSystems(coreContext, uiContext));
            Add(new BuildingStateListenerSystems(coreContext, uiContext));
            Add(new BuildingGroupStateListenerSystems(coreContext, uiContext));
            Add(new BuildingTemplateStateListenerSystems(coreContext, uiContext));
            Add(new PartOfBuildingStateListenerSystems(coreContext, uiContext));
            Add(new StorageBuildingStateListenerSystems(coreContext, uiContext));
            Add(new DestroyStateListenerSystems(coreContext, uiContext));
            Add(new DetectionRangeStateListenerSystems(coreContext, uiContext));
            Add(new EffectReadyStateListenerSystems(coreContext, uiContext));
            Add(new EffectTriggerActiveStateListenerSystems(coreContext, uiContext));
            Add(new EffectTriggerReadyStateListenerSystems(coreContext, uiContext));
            Add(new EffectTriggerReleasedStateListenerSystems(coreContext, uiContext));
            Add(new TriggerableAmountStateListenerSystems(coreContext, uiContext));
            Add(new TriggerableInfiniteAmountStateListenerSystems(coreContext, uiContext));
            Add(new FocusStateListenerSystems(coreContext, uiContext));
            Add(new BeingGatheredStateListenerSystems(coreContext, uiContext));
            Add(new GatherResourceFinishedStateListenerSystems(coreContext, uiContext));
            Add(new GatherResourcePausedStateListenerSystems(coreContext, uiContext));
            Add(new RemainingGatherResourceTimeStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorIsGatheringStateListenerSystems(coreContext, uiContext));
            Add(new GridSizeStateListenerSystems(coreContext, uiContext));
            Add(new GrowingFinishedStateListenerSystems(coreContext, uiContext));
            Add(new GrowingStateStateListenerSystems(coreContext, uiContext));
            Add(new GrownStateStateListenerSystems(coreContext, uiContext));
            Add(new HarvestableStateListenerSystems(coreContext, uiContext));
            Add(new HealthBarStateListenerSystems(coreContext, uiContext));
            Add(new DeadStateListenerSystems(coreContext, uiContext));
            Add(new HealthStateListenerSystems(coreContext, uiContext));
            Add(new MaxHealthStateListenerSystems(coreContext, uiContext));
            Add(new HeightStateListenerSystems(coreContext, uiContext));
            Add(new HiddenStateListenerSystems(coreContext, uiContext));
            Add(new AttackRangeStateListenerSystems(coreContext, uiContext));
            Add(new HitboxStateListenerSystems(coreContext, uiContext));
            Add(new InputColliderStateListenerSystems(coreContext, uiContext));
            Add(new KillGoalLootLevelUniqueStateListenerSystems(coreContext, uiContext));
            Add(new ExperienceStateListenerSystems(coreContext, uiContext));
            Add(new LevelStateListenerSystems(coreContext, uiContext));
            Add(new MaxExperienceStateListenerSystems(coreContext, uiContext));
            Add(new NextUpgradeStateListenerSystems(coreContext, uiContext));
            Add(new UpgradableStateListenerSystems(coreContext, uiContext));
            Add(new UpgradeCostStateListenerSystems(coreContext, uiContext));
            Add(new LightAreaStateListenerSystems(coreContext, uiContext));
            Add(new ActiveMissionStateListenerSystems(coreContext, uiContext));
            Add(new AvailableMissionStateListenerSystems(coreContext, uiContext));
            Add(new KilledOnMissionStateListenerSystems(coreContext, uiContext));
            Add(new MissionStateListenerSystems(coreContext, uiContext));
            Add(new MissionFinishedStateListenerSystems(coreContext, uiContext));
            Add(new MissionRewardStateListenerSystems(coreContext, uiContext));
            Add(new MissionSuccessfulStateListenerSystems(coreContext, uiContext));
            Add(new OnMissionStateListenerSystems(coreContext, uiContext));
            Add(new RemainingMissionTimeStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorExperienceGainStateListenerSystems(coreContext, uiContext));
            Add(new WalkDirectionStateListenerSystems(coreContext, uiContext));
            Add(new WalkSpeedStateListenerSystems(coreContext, uiContext));
            Add(new NightUniqueStateListenerSystems(coreContext, uiContext));
            Add(new CanAffordNightRestartStateListenerSystems(coreContext, uiContext));
            Add(new DefeatUniqueStateListenerSystems(coreContext, uiContext));
            Add(new WinUniqueStateListenerSystems(coreContext, uiContext));
            Add(new BoundsStateListenerSystems(coreContext, uiContext));
            Add(new ColliderStateListenerSystems(coreContext, uiContext));
            Add(new PlayerLevelUniqueStateListenerSystems(coreContext, uiContext));
            Add(new GemStateListenerSystems(coreContext, uiContext));
            Add(new GoldStateListenerSystems(coreContext, uiContext));
            Add(new NextPlayerMilestoneStateListenerSystems(coreContext, uiContext));
            Add(new PendingPlayerMilestoneRewardStateListenerSystems(coreContext, uiContext));
            Add(new PlayerUniqueStateListenerSystems(coreContext, uiContext));
            Add(new PlayerLongestStreakStateListenerSystems(coreContext, uiContext));
            Add(new PlayerNameUniqueStateListenerSystems(coreContext, uiContext));
            Add(new PlayerRunStateListenerSystems(coreContext, uiContext));
            Add(new ResourceStateListenerSystems(coreContext, uiContext));
            Add(new RepairableStateListenerSystems(coreContext, uiContext));
            Add(new RepairStateListenerSystems(coreContext, uiContext));
            Add(new RuinStateListenerSystems(coreContext, uiContext));
            Add(new GatherableRequirementFulfilledStateListenerSystems(coreContext, uiContext));
            Add(new AmmoStateListenerSystems(coreContext, uiContext));
            Add(new AmmoConsumptionUniqueStateListenerSystems(coreContext, uiContext));
            Add(new MaxAmmoStateListenerSystems(coreContext, uiContext));
            Add(new FoodStateListenerSystems(coreContext, uiContext));
            Add(new FoodConsumptionUniqueStateListenerSystems(coreContext, uiContext));
            Add(new MaxFoodStateListenerSystems(coreContext, uiContext));
            Add(new MaxMetalStateListenerSystems(coreContext, uiContext));
            Add(new MetalStateListenerSystems(coreContext, uiContext));
            Add(new VillageResourceConsumerStateListenerSystems(coreContext, uiContext));
            Add(new MaxStoneStateListenerSystems(coreContext, uiContext));
            Add(new StoneStateListenerSystems(coreContext, uiContext));
            Add(new VillageResourcesUniqueStateListenerSystems(coreContext, uiContext));
            Add(new MaxWeaponPartsStateListenerSystems(coreContext, uiContext));
            Add(new WeaponPartsStateListenerSystems(coreContext, uiContext));
            Add(new MaxWireStateListenerSystems(coreContext, uiContext));
            Add(new WireStateListenerSystems(coreContext, uiContext));
            Add(new MaxWoodStateListenerSystems(coreContext, uiContext));
            Add(new WoodStateListenerSystems(coreContext, uiContext));
            Add(new RotatedStateListenerSystems(coreContext, uiContext));
            Add(new SeasonUniqueStateListenerSystems(coreContext, uiContext));
            Add(new SelectedStateListenerSystems(coreContext, uiContext));
            Add(new InDangerStateListenerSystems(coreContext, uiContext));
            Add(new FlaggedToBeRemovedStateListenerSystems(coreContext, uiContext));
            Add(new MoveDelayStateListenerSystems(coreContext, uiContext));
            Add(new TotalMoveDelayStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSkillActivableStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSkillActivationPendingStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSkillActiveStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSkillDurationStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSkillUnlockedStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorTotalSkillDurationStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorCanMoveInSpotStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorLimitReachedUniqueStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSpotAttackRangeMultiplierStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSpotStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSpotStateStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorCraftingStatStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorEyesightStatStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorFoodStatStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorIntelligenceStatStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorMoraleStatStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorSpeedStatStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorWeaponsStatStateListenerSystems(coreContext, uiContext));
            Add(new ActiveSurvivorStateListenerSystems(coreContext, uiContext));
            Add(new AvailableForNightStateListenerSystems(coreContext, uiContext));
            Add(new StationedInSurvivorSpotStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorLockedStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorStatusStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorTemplateStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorUnlockedStateListenerSystems(coreContext, uiContext));
            Add(new TargetStateListenerSystems(coreContext, uiContext));
            Add(new PauseUniqueStateListenerSystems(coreContext, uiContext));
            Add(new TransformStateListenerSystems(coreContext, uiContext));
            Add(new EnrageStateListenerSystems(coreContext, uiContext));
            Add(new EnragedStateListenerSystems(coreContext, uiContext));
            Add(new ChargedAttackStateListenerSystems(coreContext, uiContext));
            Add(new ChargedStateStateListenerSystems(coreContext, uiContext));
            Add(new ChargingStateStateListenerSystems(coreContext, uiContext));
            Add(new RunningStateStateListenerSystems(coreContext, uiContext));
            Add(new RollStateListenerSystems(coreContext, uiContext));
            Add(new JumpAttackStateListenerSystems(coreContext, uiContext));
            Add(new AngryStateListenerSystems(coreContext, uiContext));
            Add(new StatusEffectResourceStateListenerSystems(coreContext, uiContext));
            Add(new StunnedStateListenerSystems(coreContext, uiContext));
            Add(new PerishedVillageUniqueStateListenerSystems(coreContext, uiContext));
            Add(new StrangerVillageUniqueStateListenerSystems(coreContext, uiContext));
            Add(new VillageUniqueStateListenerSystems(coreContext, uiContext));
            Add(new AccuracyDamageStateListenerSystems(coreContext, uiContext));
            Add(new AccuracyProjectileHitStateListenerSystems(coreContext, uiContext));
            Add(new AccuracyProjectileStateListenerSystems(coreContext, uiContext));
            Add(new AimTargetStateListenerSystems(coreContext, uiContext));
            Add(new AmmoPerNightStateListenerSystems(coreContext, uiContext));
            Add(new CritDamageStateListenerSystems(coreContext, uiContext));
            Add(new CritProjectileStateListenerSystems(coreContext, uiContext));
            Add(new CritProjectileHitStateListenerSystems(coreContext, uiContext));
            Add(new EquippedByStateListenerSystems(coreContext, uiContext));
            Add(new PlayerWeaponStateListenerSystems(coreContext, uiContext));
            Add(new ProjectileStateListenerSystems(coreContext, uiContext));
            Add(new DelayedProjectileHitStateListenerSystems(coreContext, uiContext));
            Add(new ProjectileHitStateListenerSystems(coreContext, uiContext));
            Add(new ProjectileHitHeightStateListenerSystems(coreContext, uiContext));
            // Sits among the core-context systems; this feature's ShotFired system is a separate
            // object from the delayed variant added in SingleGroupEventListenerFeature.
            Add(new ShotFiredStateListenerSystems(coreContext, uiContext));
            Add(new SurvivorWeaponStateListenerSystems(coreContext, uiContext));
            Add(new CurrentWeaponUpgradeLevelStateListenerSystems(coreContext, uiContext));
            Add(new TotalWeaponUpgradeLevelStateListenerSystems(coreContext, uiContext));
            Add(new WeaponUpgradeCostsStateListenerSystems(coreContext, uiContext));
            Add(new WeaponStateListenerSystems(coreContext, uiContext));
            Add(new WeaponTemplateStateListenerSystems(coreContext, uiContext));
            Add(new ActiveWeatherUniqueStateListenerSystems(coreContext, uiContext));
            Add(new DayWeatherUniqueStateListenerSystems(coreContext, uiContext));
            Add(new ForecastWeatherUniqueStateListenerSystems(coreContext, uiContext));
            Add(new NightWeatherUniqueStateListenerSystems(coreContext, uiContext));
            Add(new WeatherStateListenerSystems(coreContext, uiContext));
            // First system fed from the statistics context instead of the core context.
            Add(new NightExperienceStateListenerSystems(statisticsContext, uiContext));
            // From here the source is the meta context, except for the game-over statistics and
            // killed-unit-count systems further down, which use the statistics context.
            Add(new BuildingBalanceValuesStateListenerSystems(metaContext, uiContext));
            Add(new BuildingMaxCountStateListenerSystems(metaContext, uiContext));
            Add(new CurrencyShopItemStateListenerSystems(metaContext, uiContext));
            Add(new SurvivorBalanceValuesStateListenerSystems(metaContext, uiContext));
            Add(new SurvivorStarvingBalanceValuesUniqueStateListenerSystems(metaContext, uiContext));
            Add(new LeaderboardStateListenerSystems(metaContext, uiContext));
            Add(new LeaderboardEntryStateListenerSystems(metaContext, uiContext));
            Add(new LeaderboardInvalidShortCodeStateListenerSystems(metaContext, uiContext));
            Add(new LeaderboardNotSocialStateListenerSystems(metaContext, uiContext));
            Add(new LeaderboardUpdateRequestStateListenerSystems(metaContext, uiContext));
            Add(new PlayerLeaderboardEntryStateListenerSystems(metaContext, uiContext));
            Add(new MapCountdownStateListenerSystems(metaContext, uiContext));
            Add(new MapCountdownOwnerStateListenerSystems(metaContext, uiContext));
            Add(new MapIdStateListenerSystems(metaContext, uiContext));
            Add(new MapRewardsClaimedStateListenerSystems(metaContext, uiContext));
            Add(new MapRewardsStateListenerSystems(metaContext, uiContext));
            Add(new PastMapOfPlayerStateListenerSystems(metaContext, uiContext));
            Add(new SurvivorAvailableConfigStateListenerSystems(metaContext, uiContext));
            Add(new DisplayNameStateListenerSystems(metaContext, uiContext));
            Add(new PlayerStateListenerSystems(metaContext, uiContext));
            Add(new PublicPlayerInfoStateListenerSystems(metaContext, uiContext));
            Add(new LastSeenPublicVillageInfoStateListenerSystems(metaContext, uiContext));
            Add(new PublicVillageInfoStateListenerSystems(metaContext, uiContext));
            Add(new VillageIdStateListenerSystems(metaContext, uiContext));
            Add(new VillageOwnedByPlayerStateListenerSystems(metaContext, uiContext));
            Add(new VillagePerishedStateListenerSystems(metaContext, uiContext));
            Add(new GemPurchaseProductStateListenerSystems(metaContext, uiContext));
            Add(new GoldPurchaseProductStateListenerSystems(metaContext, uiContext));
            Add(new InAppPurchaseProductStateListenerSystems(metaContext, uiContext));
            Add(new InAppPurchaseStoreDataStateListenerSystems(metaContext, uiContext));
            // Statistics-context systems placed between meta-context ones; their position in the
            // list, not their source context, decides when they run.
            Add(new GameOverStatisticsUniqueStateListenerSystems(statisticsContext, uiContext));
            Add(new KilledUnitCountUniqueStateListenerSystems(statisticsContext, uiContext));
            Add(new GoldPackageBalanceValuesStateListenerSystems(metaContext, uiContext));
            Add(new SurvivorStartMenuItemStateListenerSystems(metaContext, uiContext));
            Add(new MapWinnerStateListenerSystems(metaContext, uiContext));
            Add(new MostCurrentMapOfPlayerStateListenerSystems(metaContext, uiContext));
            Add(new PartOfMapStateListenerSystems(metaContext, uiContext));
            Add(new VillageOfMapStateListenerSystems(metaContext, uiContext));
            // Built from the same meta and UI contexts that the two WinnerOfMap classes above use.
            Add(new WinnerOfMapStateListenerSystems(metaContext, uiContext));
            Add(new SurvivorAvailableMaxExperienceConfigStateListenerSystems(metaContext, uiContext));
            Add(new SurvivorAvailableMaxLevelConfigStateListenerSystems(metaContext, uiContext));
            Add(new LoadedPlayerUniqueStateListenerSystems(metaContext, uiContext));
            // Added last, so it runs after all the others in each phase.
            Add(new InAppPurchaseProductShopDataStateListenerSystems(metaContext, uiContext));
        }
    }




}
