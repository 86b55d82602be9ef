/*
 * Pushes a meta entity's MapId value to UI listeners registered under that entity's id. On each
 * execute, the reactive system sends the current mapId when the component is present and a removal
 * call when it is absent. The initialize system gives each newly added listener the target's
 * existing mapId. Together they make sure a listener learns the value whether it was created
 * before or after MapId was set.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class MapIdStateListenerSystems : Systems {


        public MapIdStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMapIdStateListenerOnChangeSystem(metaContext, uiContext2));

            Add(new CallMapIdStateListenerInitializeSystem(uiContext2, metaContext));

        }
    }


    public class NotifyMapIdStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        public NotifyMapIdStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            // Add, replace and removal all collect the entity, so a changed mapId value is
            // reported as well as its appearance.
            return context.CreateCollector(MetaMatcher.MapId.AddedOrRemoved());
        }

        /// <summary>
        /// Shared buffer, cleared before each fill so that listeners of one entity are never
        /// notified for another.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override bool Filter(MetaEntity entity) {
            // Id is needed to find listeners in the id-keyed index.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // Read at execute time: an entity collected by an add whose MapId was removed
                // before this runs takes the removal branch.
                if (e.hasMapId) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapIdStateListener(e.id.value));
                    foreach (var uiEntity in listeners) {
                        if (uiEntity.hasMapIdStateListener) {
                            // Listeners receive the mapId field of the component as it stands now,
                            // not the value at collection time.
                            uiEntity.mapIdStateListener.listener.MapIdChanged(e.mapId.mapId);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapIdStateListener(e.id.value));
                    foreach (var uiEntity in listeners) {
                        if (uiEntity.hasMapIdStateListener) {
                            // The removal call carries no value, so listeners do not learn which
                            // mapId was dropped.
                            uiEntity.mapIdStateListener.listener.MapIdRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallMapIdStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallMapIdStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext){
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapIdStateListener);

            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {

            var targetEntity = metaContext.GetEntityWithId(listener.mapIdStateListener.targetEntityId);
            // A target that does not exist, or has no MapId, produces no call.
            if (targetEntity != null && targetEntity.hasMapId) {
                listener.mapIdStateListener.listener.MapIdChanged(targetEntity.mapId.mapId);
            }
        }
    }
}
