/*
 * Whenever any meta entity gains, loses or replaces MapId, every UI entity with a
 * MapIdEventListener receives the same collection object. That collection was built once in the
 * constructor over the MapId group and the meta context.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using TalmeRa.SurvivalCity.SVShared;
    using Entitas;

    public class MapIdEventListenerSystem : ReactiveSystem<MetaEntity> {

        IGroup<UIEntity> listenersGroup;
        ICollection<MetaEntityId> targets;

        public MapIdEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext) {
            this.listenersGroup = uiContext.GetGroup(UIMatcher.MapIdEventListener);

            var group = metaContext.GetGroup(MetaMatcher.MapId);
            targets = new MetaEntityIdGroupWrapper(group, metaContext);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.MapId.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            return true;
        }

        /// <summary>
        /// The collected entities are not inspected; they only signal that MapId changed. Each
        /// listener is called once per execute, however many entities changed.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            var listenerEntities = listenersGroup.GetEntities();
            foreach (var e in listenerEntities) {
                e.mapIdEventListener.listener.MapIdAddedOrRemoved(this.targets);
            }
        }
    }
}
