/*
 * Broadcasts to every UI entity with a BuildingBalanceValuesEventListener whenever any meta entity
 * gains, replaces or loses BuildingBalanceValues. Each listener gets the same id collection, built
 * once in the constructor from the meta group that carries the component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuildingBalanceValuesEventListenerSystem : ReactiveSystem<MetaEntity> {

        IGroup<UIEntity> listenersGroup;
        ICollection<MetaEntityId> targets;

        public BuildingBalanceValuesEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext) {
            listenersGroup = uiContext.GetGroup(UIMatcher.BuildingBalanceValuesEventListener);
            var targetGroup = metaContext.GetGroup(MetaMatcher.BuildingBalanceValues);
            targets = new MetaEntityIdGroupWrapper(targetGroup, metaContext);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.BuildingBalanceValues.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            // No Id requirement here, unlike the state listeners: any collected entity triggers
            // the broadcast.
            return true;
        }

        /// <summary>
        /// The collected entities are ignored, so three buildings updated in one frame still
        /// produce a single call per listener, not three.
        /// </summary>
        protected override void Execute(List<MetaEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.buildingBalanceValuesEventListener.listener.BuildingBalanceValuesAddedOrRemoved(targets);
            }
        }
    }
}
