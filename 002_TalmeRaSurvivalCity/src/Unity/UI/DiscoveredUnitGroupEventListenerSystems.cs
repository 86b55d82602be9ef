/*
 * Relays discovered-unit statistics to UI listeners along two paths. A reactive system catches up
 * each newly added listener by replaying every current discovered unit. A second system hooks the
 * events of the statistics group holding both Id and DiscoveredUnit, and it forwards each addition
 * or removal to every registered listener as it happens. Both paths read the same listener
 * component, so a listener gets the backlog on the next Execute and live changes after that.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class DiscoveredUnitGroupEventListenerSystems : Systems {
        public DiscoveredUnitGroupEventListenerSystems(UIContext uiContext, StatisticsContext statisticsContext) {
            Add(new NotifyDiscoveredUnitGroupEventListenerSystem(uiContext, statisticsContext));
            Add(new DiscoveredUnitGroupEventListenerSystem(statisticsContext, uiContext));
        }
    }

    /// <summary>
    /// Sends a listener that was just added, or whose listener component was replaced, one
    /// DiscoveredUnitAdded call per entity currently in the discovered-unit group.
    /// </summary>
    public class NotifyDiscoveredUnitGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        
        readonly StatisticsContext statisticsContext;
        private readonly IGroup<StatisticsEntity> discoveredUnitGroup;

        public NotifyDiscoveredUnitGroupEventListenerSystem(UIContext uiContext, StatisticsContext statisticsContext) : base(uiContext) {
            this.statisticsContext = statisticsContext;
            // The group matches DiscoveredUnit alone, yet Execute reads id.value, so each entity
            // carrying DiscoveredUnit is expected to carry Id as well.
            discoveredUnitGroup = this.statisticsContext.GetGroup(StatisticsMatcher.DiscoveredUnit);
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DiscoveredUnitGroupEventListener);
        }

        /// <summary>
        /// Collected entities may have lost the listener component before Execute runs, so they are
        /// checked again here.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasDiscoveredUnitGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach(UIEntity e in entities) {
                // The snapshot is taken per listener; with two new listeners and three units, six
                // DiscoveredUnitAdded calls are made.
                StatisticsEntity[] discoveredUnitEntities = discoveredUnitGroup.GetEntities();
                for(int i = 0; i < discoveredUnitEntities.Length; i++) {
                    e.discoveredUnitGroupEventListener.listener.DiscoveredUnitAdded(discoveredUnitEntities[i].id.value, discoveredUnitEntities[i].discoveredUnit);
                }
            }
        }
    }

    public class DiscoveredUnitGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        readonly StatisticsContext statisticsContext;
        private readonly IGroup<UIEntity> discoveredUnitGroupEventListenerGroup;

        public DiscoveredUnitGroupEventListenerSystem(StatisticsContext statisticsContext, UIContext uiContext) {
            this.statisticsContext = statisticsContext;
            this.discoveredUnitGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.DiscoveredUnitGroupEventListener);
        }
        
        /// <summary>
        /// The component argument is the one whose removal made the entity leave the group. If it
        /// is DiscoveredUnit, the id comes from the entity, which still has it. If it is Id, that
        /// removed component supplies the id, and the data comes from the entity. Replacing
        /// DiscoveredUnit on a member fires this handler with the old component and then the added
        /// handler with the new one.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<StatisticsEntity> group, StatisticsEntity entity, int index, IComponent component) {
            DiscoveredUnitComponent data = component as DiscoveredUnitComponent;
            TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent id;
            if(data == null) {
                data = entity.discoveredUnit;
                id = component as TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent;
            }
            else id = entity.id;
            foreach(UIEntity e in discoveredUnitGroupEventListenerGroup.GetEntities()) {
                e.discoveredUnitGroupEventListener.listener.DiscoveredUnitRemoved(id.value, data);
            }
        }
        
        /// <summary>
        /// An entity joins when the second of Id and DiscoveredUnit is added, and component is that
        /// one. For example, adding DiscoveredUnit to an entity that already has Id makes data the
        /// new component and takes id from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<StatisticsEntity> group, StatisticsEntity entity, int index, IComponent component) {
            DiscoveredUnitComponent data = component as DiscoveredUnitComponent;
            TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent id;
            if(data == null) {
                data = entity.discoveredUnit;
                id = component as TalmeRa.SurvivalCity.SVShared.Statistics.IdComponent;
            }
            else id = entity.id;
            foreach(UIEntity e in discoveredUnitGroupEventListenerGroup.GetEntities()) {
                e.discoveredUnitGroupEventListener.listener.DiscoveredUnitAdded(id.value, data);
            }
        }

        /// <summary>
        /// Entitas caches groups by matcher, so TearDown fetches this same group instance and
        /// detaches the handlers from it.
        /// </summary>
        public void Initialize() {
            IGroup<StatisticsEntity> group = statisticsContext.GetGroup(StatisticsMatcher.AllOf(StatisticsMatcher.Id,StatisticsMatcher.DiscoveredUnit));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            IGroup<StatisticsEntity> group = statisticsContext.GetGroup(StatisticsMatcher.AllOf(StatisticsMatcher.Id,StatisticsMatcher.DiscoveredUnit));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
