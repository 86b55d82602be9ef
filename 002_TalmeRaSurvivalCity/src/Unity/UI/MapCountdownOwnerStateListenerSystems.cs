/*
 * Pushes the MapCountdownOwner component of a meta entity, addressed by its id, to UI listeners
 * registered for that id. The reactive system sends the owner's player and village entity ids when
 * the component is present at execute time, and a removal call when it is absent. The initialize
 * system gives each newly added listener the current owner, if its target already has one. A
 * collected entity is judged by its state at execute time, not by which event collected it. For
 * example, an add followed by a remove before execution reports only the removal.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class MapCountdownOwnerStateListenerSystems : Systems {


        public MapCountdownOwnerStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMapCountdownOwnerStateListenerOnChangeSystem(metaContext, uiContext2));

            Add(new CallMapCountdownOwnerStateListenerInitializeSystem(uiContext2, metaContext));

        }
    }


    public class NotifyMapCountdownOwnerStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        public NotifyMapCountdownOwnerStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            // Replacing the component also collects the entity, because Entitas groups raise both
            // removed and added events on a replace.
            return context.CreateCollector(MetaMatcher.MapCountdownOwner.AddedOrRemoved());
        }

        /// <summary>
        /// Reusable buffer shared by both branches and across executes. It is cleared before every
        /// fill, so listeners found for one entity never carry over to the next.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override bool Filter(MetaEntity entity) {
            // Entities without Id are skipped, because the listener index is keyed by id value.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // Presence is read now, not when the entity was collected, so the branch follows
                // the entity's final state.
                if (e.hasMapCountdownOwner) {
                    listeners.Clear();
                    // Copying the index result into the buffer keeps the loop stable if a callback
                    // changes listener components. The has-check below skips listeners that lost
                    // theirs mid-loop.
                    listeners.AddRange(uiContext.GetEntitiesWithMapCountdownOwnerStateListener(e.id.value));

                    foreach (var uiEntity in listeners) {
                        if (uiEntity.hasMapCountdownOwnerStateListener) {
                            uiEntity.mapCountdownOwnerStateListener.listener.MapCountdownOwnerChanged(e.mapCountdownOwner.playerEntityId, e.mapCountdownOwner.villageEntityId);
                        }
                    }
                } else {
                    // Listeners still indexed under this id get a parameterless removal call; the
                    // old owner values are not passed on.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapCountdownOwnerStateListener(e.id.value));
                    foreach (var uiEntity in listeners) {
                        if (uiEntity.hasMapCountdownOwnerStateListener) {
                            uiEntity.mapCountdownOwnerStateListener.listener.MapCountdownOwnerRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallMapCountdownOwnerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallMapCountdownOwnerStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext){
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapCountdownOwnerStateListener);

            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {

            var targetEntity = metaContext.GetEntityWithId(listener.mapCountdownOwnerStateListener.targetEntityId);
            // A target that does not exist, or has no owner, yields no call, so the new listener
            // hears nothing until the next change.
            if (targetEntity != null && targetEntity.hasMapCountdownOwner) {
                listener.mapCountdownOwnerStateListener.listener.MapCountdownOwnerChanged(targetEntity.mapCountdownOwner.playerEntityId, targetEntity.mapCountdownOwner.villageEntityId);
            }
        }
    }
}
