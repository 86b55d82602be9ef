/*
 * Whenever PastMapOfPlayer is added to or removed from any meta entity, calls every UI
 * past-map-of-player event listener. Each receives one shared collection that wraps the meta group
 * of all entities having PastMapOfPlayer.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class PastMapOfPlayerEventListenerSystem : ReactiveSystem<MetaEntity> {
        IGroup<UIEntity> listenersGroup;
        /// <summary>
        /// Built once in the constructor and handed to every listener on every run.
        /// </summary>
        ICollection<SVShared.MetaEntityId> targets;

        public PastMapOfPlayerEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext) {
            listenersGroup = uiContext.GetGroup(UIMatcher.PastMapOfPlayerEventListener);

            var metaGroup = metaContext.GetGroup(MetaMatcher.PastMapOfPlayer);
            targets = new MetaEntityIdGroupWrapper(metaGroup, metaContext);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.PastMapOfPlayer.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            return true;
        }

        /// <summary>
        /// The collected entities are ignored. A batch of changes produces a single call per
        /// listener, whether one entity changed or many.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach(var listener in listeners) {
                listener.pastMapOfPlayerEventListener.listener.PastMapOfPlayerAddedOrRemoved(targets);
            }
        }
    }
}
