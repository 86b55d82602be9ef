/*
 * Groups the UI-side event listener systems into one Entitas feature, so they are initialized,
 * executed and torn down together in the order they are added. Each child system gets two
 * contexts: first the context whose entities it watches, then the UI context that holds the
 * listener entities. The core-context listeners come first, then the meta-context ones, then the
 * single command-context listener, and last two more meta-context listeners.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Its behaviour is entirely the list of child systems registered in the constructor; it adds
    /// no logic of its own.
    /// </summary>
    public class EventListenerFeature : Feature
    {
        /// <summary>
        /// The order of the Add calls is the running order: in each Execute pass Entitas runs the
        /// children in this sequence, so a system listed later sees any UI changes made by one
        /// listed earlier in the same frame.
        /// </summary>
        public EventListenerFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, StatisticsContext statisticsContext)
        {
            // The lifted listener is registered ahead of the other core listeners, so moving it
            // changes when its callbacks fire relative to theirs within a frame.
            Add(new LiftedEventListenerSystem(coreContext, uiContext));

            Add(new BuildingPrototypeEventListenerSystem(coreContext, uiContext));
            Add(new UpgradeEventListenerSystem(coreContext, uiContext));
            Add(new ConstructionEventListenerSystem(coreContext, uiContext));
            Add(new ConsumableEventListenerSystem(coreContext, uiContext));
            Add(new ConsumableEquippedInSlotEventListenerSystem(coreContext, uiContext));
            Add(new ConsumableSlotEventListenerSystem(coreContext, uiContext));
            Add(new BuildingEventListenerSystem(coreContext, uiContext));
            Add(new DetectionRangeEventListenerSystem(coreContext, uiContext));
            Add(new BeingGatheredEventListenerSystem(coreContext, uiContext));
            Add(new GatherableResourceEventListenerSystem(coreContext, uiContext));
            Add(new HarvestableEventListenerSystem(coreContext, uiContext));
            Add(new HealthBarEventListenerSystem(coreContext, uiContext));
            Add(new AttackRangeEventListenerSystem(coreContext, uiContext));
            Add(new HitboxEventListenerSystem(coreContext, uiContext));
            Add(new InputColliderEventListenerSystem(coreContext, uiContext));
            Add(new LightAreaEventListenerSystem(coreContext, uiContext));
            Add(new MainTargetEventListenerSystem(coreContext, uiContext));
            Add(new ActiveMissionEventListenerSystem(coreContext, uiContext));
            Add(new MissionEventListenerSystem(coreContext, uiContext));
            Add(new BoundsEventListenerSystem(coreContext, uiContext));
            Add(new ColliderEventListenerSystem(coreContext, uiContext));
            Add(new PendingPlayerLevelRewardEventListenerSystem(coreContext, uiContext));
            Add(new PendingPlayerMilestoneRewardEventListenerSystem(coreContext, uiContext));
            Add(new ResourceEventListenerSystem(coreContext, uiContext));
            Add(new RuinEventListenerSystem(coreContext, uiContext));
            Add(new SelectedEventListenerSystem(coreContext, uiContext));
            Add(new FlaggedToBeRemovedEventListenerSystem(coreContext, uiContext));
            Add(new SurvivorSpotEventListenerSystem(coreContext, uiContext));
            Add(new StationedInSurvivorSpotEventListenerSystem(coreContext, uiContext));
            Add(new SurvivorEventListenerSystem(coreContext, uiContext));
            Add(new SurvivorTemplateEventListenerSystem(coreContext, uiContext));
            Add(new UnitGroupEventListenerSystem(coreContext, uiContext));
            Add(new WaveSpawnEventListenerSystem(coreContext, uiContext));
            Add(new PlayerWeaponEventListenerSystem(coreContext, uiContext));
            Add(new ProjectileEventListenerSystem(coreContext, uiContext));
            Add(new DelayedProjectileHitEventListenerSystem(coreContext, uiContext));
            
            // From here on, the systems receive the meta context instead of the core one as the
            // context they watch.
            Add(new BuildingBalanceValuesEventListenerSystem(metaContext, uiContext));
            Add(new CurrencyShopItemEventListenerSystem(metaContext, uiContext));
            Add(new SurvivorBalanceValuesEventListenerSystem(metaContext, uiContext));
            Add(new LeaderboardEntryEventListenerSystem(metaContext, uiContext));
            Add(new PlayerLeaderboardEntryEventListenerSystem(metaContext, uiContext));
            Add(new MapIdEventListenerSystem(metaContext, uiContext));
            Add(new PastMapOfPlayerEventListenerSystem(metaContext, uiContext));
            Add(new GemPurchaseProductEventListenerSystem(metaContext, uiContext));
            Add(new GoldPurchaseProductEventListenerSystem(metaContext, uiContext));
            
            // This is the only listener built on the command context.
            Add(new StartMorningCommandEventListenerSystem(commandContext, uiContext));

            // These two meta-context listeners come after the command listener, so in each pass
            // they run after it rather than with the other meta listeners above.
            Add(new SurvivorStartMenuItemEventListenerSystem(metaContext, uiContext));
            Add(new VillageOfMapEventListenerSystem(metaContext, uiContext));
        }
    }
}
