/*
 * Tells every UI unit-group listener whenever unit-group membership changes on core entities,
 * handing each one the full current set of unit-group entity ids. The listener group and the id
 * collection wrapping the unit group are built once in the constructor.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UnitGroupEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public UnitGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            this.listenersGroup = uiContext.GetGroup(UIMatcher.UnitGroupEventListener);

            IGroup<CoreEntity> unitGroup = coreContext.GetGroup(CoreMatcher.UnitGroup);
            targets = new CoreEntityIdGroupWrapper(unitGroup, coreContext);
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.UnitGroup.AddedOrRemoved());
        }

        /// <summary>
        /// Every collected entity is accepted, since any membership change warrants a notification.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Listeners are called once per batch, however many entities changed. For example, three
        /// units joining before a run produce a single call per listener.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            var listeners = listenersGroup.GetEntities();

            foreach (var listener in listeners) {
                // The same targets collection is handed to every listener. It wraps the live unit
                // group rather than a per-batch copy.
                listener.unitGroupEventListener.listener.UnitGroupAddedOrRemoved(targets);
            }
        }
    }
}
