/*
 * Reports to group listeners the set of entities that carry both an id and a start-day UI
 * component, with one added or removed call per entity. A reactive system replays every current
 * start-day UI entity to a listener entity when it appears. An initializer hooks the add and
 * remove events of the id-plus-start-day-UI group and forwards each event to all listeners.
 * Together they give a new listener the full list and then every later change.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class StartDayUIGroupEventListenerSystems : Systems {
        public StartDayUIGroupEventListenerSystems (UIContext uiContext2, UIContext uIContext) {
            Add(new NotifyStartDayUIGroupEventListenerSystem(uiContext2, uIContext));
            Add(new StartDayUIGroupEventListenerSystem(uIContext, uiContext2));
        }
    }
    /// <summary>
    /// Replays the existing start-day UI entities to listeners that have just been added, so they
    /// need not wait for the next change.
    /// </summary>
    public class NotifyStartDayUIGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        UIContext uIContext;
        IGroup<UIEntity> startDayUIGroup;
        public NotifyStartDayUIGroupEventListenerSystem(UIContext uiContext2, UIContext uIContext) : base(uiContext2) {
            this.uIContext = uIContext;
            // The group is fetched once in the constructor. Entitas keeps a group's membership
            // current, so each run sees the present members.
            this.startDayUIGroup = this.uIContext.GetGroup(UIMatcher.StartDayUI);
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // A bare matcher collects on add, so each newly added or replaced listener component
            // triggers a replay.
            return context.CreateCollector(UIMatcher.StartDayUIGroupEventListener);
        }
        protected override bool Filter(UIEntity entity) {
            // Drops listeners whose component was removed again before the system ran.
            return entity.hasStartDayUIGroupEventListener;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var listenerEntity in entities) {
                var startDayUIEntities = startDayUIGroup.GetEntities();
                foreach (var startDayUISubEntity in startDayUIEntities) {
                    // Each listener gets one added call per start-day UI entity; with 3 such
                    // entities and 2 new listeners, that makes 6 calls. The id is read from each
                    // entity, so every start-day UI entity needs an id when a listener arrives.
                    listenerEntity.startDayUIGroupEventListener.listener.StartDayUIAdded(startDayUISubEntity.id.value, startDayUISubEntity.startDayUI);
                }
            }
        }
    }
    /// <summary>
    /// Forwards membership changes in the group of entities that have both an id and a start-day UI
    /// component. Handlers are attached in Initialize and detached in TearDown.
    /// </summary>
    public class StartDayUIGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        UIContext uIContext;
        IGroup<UIEntity> startDayUIGroupEventListenerGroup;
        public StartDayUIGroupEventListenerSystem(UIContext uIContext, UIContext uiContext2) {
            this.uIContext = uIContext;
            // The listener group is fetched at construction and read on each event, so listeners
            // added later are included.
            this.startDayUIGroupEventListenerGroup = uiContext2.GetGroup(UIMatcher.StartDayUIGroupEventListener);
        }
        void Group_OnEntityRemoved(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component) {
            // The event's component is the one whose change moved the entity out of the group. If
            // it is the start-day UI, that removed instance is forwarded and the id is read from
            // the entity.
            var changedComponent = component as StartDayUIComponent;
            IdComponent idComponent;
            if (changedComponent == null) {
                changedComponent = entity.startDayUI;
                // Otherwise the id was the changed component. An entity that just lost its id can
                // no longer supply it, but the removed id is still passed in here.
                idComponent = component as IdComponent;
            } else {
                idComponent = entity.id;
            }
            var listenerEntities = startDayUIGroupEventListenerGroup.GetEntities();
            foreach (var startDayUIGroupListenerEntry in listenerEntities) {
                // Each listener hears once per departing entity, with the id that entity had and
                // its start-day UI data.
                startDayUIGroupListenerEntry.startDayUIGroupEventListener.listener.StartDayUIRemoved(idComponent.value, changedComponent);
            }
        }
        void Group_OnEntityAdded(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component) {
            // Uses the same choice as on removal: the changed component comes from the argument
            // and the other component from the entity.
            var changedComponent = component as StartDayUIComponent;
            IdComponent idComponent;
            if (changedComponent == null) {
                changedComponent = entity.startDayUI;
                idComponent = component as IdComponent;
            } else {
                idComponent = entity.id;
            }
            var listenerEntities = startDayUIGroupEventListenerGroup.GetEntities();
            foreach (var startDayUIGroupListenerEntry in listenerEntities) {
                startDayUIGroupListenerEntry.startDayUIGroupEventListener.listener.StartDayUIAdded(idComponent.value, changedComponent);
            }
        }
        public void Initialize() {
            // Entitas caches groups per matcher, so this matcher yields the same group here and in
            // TearDown, and the handlers are removed from the group they were added to.
            var collector = uIContext.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.StartDayUI));
            // Only entities joining after this point raise events. Ones already present reach new
            // listeners through the replay system instead.
            collector.OnEntityAdded += Group_OnEntityAdded;
            collector.OnEntityRemoved += Group_OnEntityRemoved;
        }
        public void TearDown() {
            var collector = uIContext.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.StartDayUI));
            collector.OnEntityAdded -= Group_OnEntityAdded;
            collector.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
