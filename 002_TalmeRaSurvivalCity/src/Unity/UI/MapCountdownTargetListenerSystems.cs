/*
 * Tells UI listeners keyed by a map entity id about countdowns that point at that map and are held
 * by other meta entities. The initialize system subscribes to the meta group of entities holding
 * both Id and MapCountdown. On entry or exit, it looks up listeners by the countdown's mapEntityId
 * and passes them the countdown entity's id and component. The reactive UI system covers listeners
 * that appear later: when a listener component is added or replaced, it looks up an existing
 * countdown for the listener's target id and reports it as added. Group events fire at the moment
 * of the component change, while the reactive part waits for the systems' execute.
 */
namespace TalmeRa.SurvivalCity.Unity.UI{
    using System.Collections.Generic;
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.SVShared.Meta;
    using Entitas;

    public class MapCountdownTargetListenerSystems : Systems {

        public MapCountdownTargetListenerSystems(UIContext uiContext, MetaContext metaContext) {
            Add(new NotifyMapCountdownTargetListenerSystem(uiContext, metaContext));
            Add(new MapCountdownTargetListenerSystem(metaContext, uiContext));
        }
    }

    public class NotifyMapCountdownTargetListenerSystem : ReactiveSystem<UIEntity> {
        MetaContext metaContext;

        public NotifyMapCountdownTargetListenerSystem(UIContext uiContext, MetaContext metaContext) : base(uiContext) {
            this.metaContext = metaContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // A bare matcher collects on added, and replace also raises added, so both new and
            // replaced listener components get primed.
            return context.CreateCollector(UIMatcher.MapCountdownTargetListener);
        }

        protected override bool Filter(UIEntity entity) {
            return entity.hasMapCountdownTargetListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The lookup goes through the index generated for MapCountdown, keyed by the
                // listener's target id, and returns at most one entity. When nothing matches, no
                // call is made.
                var targetEntity = metaContext.GetEntityWithMapCountdown(e.mapCountdownTargetListener.targetEntityId);
                if (targetEntity != null) {
                    e.mapCountdownTargetListener.listener.MapCountdownAdded(targetEntity.id.value, targetEntity.mapCountdown);
                }

            }
        }
    }

    public class MapCountdownTargetListenerSystem : IInitializeSystem, ITearDownSystem {

        private MetaContext metaContext;
        private UIContext uiContext;

        public MapCountdownTargetListenerSystem(MetaContext metaContext, UIContext uiContext) {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        /// <summary>
        /// Works out which component caused the exit. If it was MapCountdown, the old component
        /// arrives as the argument and the id is read from the entity. Otherwise the argument is
        /// taken as the Id component, and the countdown is read from the entity, which still holds
        /// it.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component) {
            var mapCountdown = component as MapCountdownComponent;
            TalmeRa.SurvivalCity.SVShared.Meta.IdComponent idComponent = null;
            if (mapCountdown == null) {
                mapCountdown = entity.mapCountdown;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Meta.IdComponent;
            } else {
                idComponent = entity.id;
            }

            // Listeners are found by the countdown's mapEntityId, not by the countdown entity's
            // own id, so a map's listeners hear about every countdown that targets it.
            var targetEntities = this.uiContext.GetEntitiesWithMapCountdownTargetListener(mapCountdown.mapEntityId);
            foreach (var e in targetEntities) {
                e.mapCountdownTargetListener.listener.MapCountdownRemoved(idComponent.value, mapCountdown);
            }
        }

        /// <summary>
        /// Mirror of the removal handler. When Id completes the match, the argument is that Id;
        /// when MapCountdown completes it, the argument is the new countdown.
        /// </summary>
        void Group_OnEntityAdded(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component) {
            var mapCountdown = component as MapCountdownComponent;
            TalmeRa.SurvivalCity.SVShared.Meta.IdComponent idComponent = null;
            if (mapCountdown == null) {
                mapCountdown = entity.mapCountdown;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Meta.IdComponent;
            } else {
                idComponent = entity.id;
            }

            // On a replace, the removed event carries the old component and the added event the
            // new one. Retargeting a countdown from map 5 to map 7 therefore sends a removal to
            // map 5's listeners and an addition to map 7's.
            var targetEntities = this.uiContext.GetEntitiesWithMapCountdownTargetListener(mapCountdown.mapEntityId);
            foreach (var e in targetEntities) {
                e.mapCountdownTargetListener.listener.MapCountdownAdded(idComponent.value, mapCountdown);
            }
        }

        public void Initialize() {
            // TearDown fetches the group with an equal matcher and gets the same cached instance,
            // so its detach matches this attach.
            var group = metaContext.GetGroup(MetaMatcher.AllOf(MetaMatcher.Id, MetaMatcher.MapCountdown));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            var group = metaContext.GetGroup(MetaMatcher.AllOf(MetaMatcher.Id, MetaMatcher.MapCountdown));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
