/*
 * Relays night-result statistics to UI listeners in two ways. A reactive system replays every
 * existing night result to each listener as that listener is added. An event-driven system
 * subscribes to the group of statistics entities with both Id and NightResult, and it forwards
 * each later addition or removal to all listeners at once.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NightResultGroupEventListenerSystems : Systems {
        public NightResultGroupEventListenerSystems(UIContext uiContext, StatisticsContext statisticsContext) {
            Add(new NotifyNightResultGroupEventListenerSystem(uiContext, statisticsContext));
            Add(new NightResultGroupEventListenerSystem(statisticsContext, uiContext));
        }
    }

    /// <summary>
    /// Catch-up path: a listener added after night results already exist learns about them here
    /// rather than from group events.
    /// </summary>
    public class NotifyNightResultGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        
        readonly StatisticsContext statisticsContext;
        private readonly IGroup<StatisticsEntity> nightResultGroup;

        public NotifyNightResultGroupEventListenerSystem(UIContext uiContext, StatisticsContext statisticsContext) : base(uiContext) {
            this.statisticsContext = statisticsContext;
            // Matches NightResult only, while Execute reads id, so entities with NightResult are
            // assumed to have Id as well.
            nightResultGroup = this.statisticsContext.GetGroup(StatisticsMatcher.NightResult);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.NightResultGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // The check is repeated because the listener component may be gone by the time the
            // collected entity is processed.
            return entity.hasNightResultGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(UIEntity e in entities) {
                // With one new listener and four results, four NightResultAdded calls are made, in
                // group order.
                StatisticsEntity[] nightResultEntities = nightResultGroup.GetEntities();
                for(int i = 0; i < nightResultEntities.Length; i++) {
                    e.nightResultGroupEventListener.listener.NightResultAdded(nightResultEntities[i].id.value, nightResultEntities[i].nightResult);
                }
            }
        }
    }

    /// <summary>
    /// Live path: group event handlers call listeners synchronously inside the add or remove that
    /// triggered them, not at the next Execute.
    /// </summary>
    public class NightResultGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly StatisticsContext statisticsContext;
        private readonly IGroup<UIEntity> nightResultGroupEventListenerGroup;

        public NightResultGroupEventListenerSystem(StatisticsContext statisticsContext, UIContext uiContext) {
            this.statisticsContext = statisticsContext;
            this.nightResultGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.NightResultGroupEventListener);
        }
        
        /// <summary>
        /// Whichever of the two matched components was removed arrives as component. Removing
        /// NightResult takes the data from the argument and the id from the entity. Removing Id
        /// takes the id from the argument and the data from the entity. A replace of NightResult
        /// arrives here with the old value before the added handler sees the new one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<StatisticsEntity> group, StatisticsEntity entity, int index, IComponent component) {
            NightResultComponent data = component as NightResultComponent;
            TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent id;
            if(data == null) {
                data = entity.nightResult;
                id = component as TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent;
            }
            else id = entity.id;
            foreach(UIEntity e in nightResultGroupEventListenerGroup.GetEntities()) {
                e.nightResultGroupEventListener.listener.NightResultRemoved(id.value, data);
            }
        }
        
        /// <summary>
        /// Mirrors the removal handler: the component just added completes the pair, and the other
        /// half is read from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<StatisticsEntity> group, StatisticsEntity entity, int index, IComponent component) {
            NightResultComponent data = component as NightResultComponent;
            TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent id;
            if(data == null) {
                data = entity.nightResult;
                id = component as TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent;
            }
            else id = entity.id;
            foreach(UIEntity e in nightResultGroupEventListenerGroup.GetEntities()) {
                e.nightResultGroupEventListener.listener.NightResultAdded(id.value, data);
            }
        }

        /// <summary>
        /// Subscribes to the group's events; TearDown fetches the same cached group by the same
        /// matcher to detach them.
        /// </summary>
        public void Initialize() {
            IGroup<StatisticsEntity> group = statisticsContext.GetGroup(StatisticsMatcher.AllOf(StatisticsMatcher.Id,StatisticsMatcher.NightResult));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            IGroup<StatisticsEntity> group = statisticsContext.GetGroup(StatisticsMatcher.AllOf(StatisticsMatcher.Id,StatisticsMatcher.NightResult));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
