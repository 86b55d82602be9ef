/*
 * Delivers the MapCountdown component of a meta entity, addressed by its id, to UI listeners
 * registered for that id. When the component is present, listeners receive the map entity id plus
 * start and end times in UTC seconds; when it is not, they receive a removal call. A reactive
 * system reacts to the component being added, replaced or removed. An initialize system primes
 * each newly added listener from the target's current countdown. The reactive part covers changes
 * after a listener exists, and the initialize part covers state that existed before it.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class MapCountdownStateListenerSystems : Systems {


        public MapCountdownStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMapCountdownStateListenerOnChangeSystem(metaContext, uiContext2));

            Add(new CallMapCountdownStateListenerInitializeSystem(uiContext2, metaContext));

        }
    }


    public class NotifyMapCountdownStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        public NotifyMapCountdownStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            // A replace also collects the entity, so updated start or end times reach listeners on
            // the next execute.
            return context.CreateCollector(MetaMatcher.MapCountdown.AddedOrRemoved());
        }

        /// <summary>
        /// Buffer reused across entities and executes. Clear before each AddRange keeps one
        /// entity's listeners from mixing with another's.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override bool Filter(MetaEntity entity) {
            // The listener index is keyed by id value, so entities without Id cannot be matched
            // and are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // Checked at execute time. An entity whose countdown was added and then removed
                // before this runs takes the removal branch.
                if (e.hasMapCountdown) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapCountdownStateListener(e.id.value));

                    foreach (var uiEntity in listeners) {
                        if (uiEntity.hasMapCountdownStateListener) {
                            // The three fields are passed exactly as stored, with no duration
                            // computed. A countdown with start 100 and end 400 reaches listeners
                            // as 100 and 400.
                            uiEntity.mapCountdownStateListener.listener.MapCountdownChanged(e.mapCountdown.mapEntityId, e.mapCountdown.startUtcSeconds, e.mapCountdown.endUtcSeconds);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapCountdownStateListener(e.id.value));
                    foreach (var uiEntity in listeners) {
                        if (uiEntity.hasMapCountdownStateListener) {
                            // No countdown values accompany the removal call.
                            uiEntity.mapCountdownStateListener.listener.MapCountdownRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallMapCountdownStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallMapCountdownStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext){
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapCountdownStateListener);

            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {

            var targetEntity = metaContext.GetEntityWithId(listener.mapCountdownStateListener.targetEntityId);
            // Only an existing countdown primes the listener; otherwise the listener waits for the
            // reactive system's next report.
            if (targetEntity != null && targetEntity.hasMapCountdown) {
                listener.mapCountdownStateListener.listener.MapCountdownChanged(targetEntity.mapCountdown.mapEntityId, targetEntity.mapCountdown.startUtcSeconds, targetEntity.mapCountdown.endUtcSeconds);
            }
        }
    }
}
