/*
 * Notifies every mercenary-info event listener in the second context when mercenary info is added
 * to or removed from an entity of the first. Each listener gets one shared collection, built over
 * the group of entities holding that component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MercenaryInfoEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<UIEntityId> targets;

        public MercenaryInfoEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.MercenaryInfoEventListener);
            var uIGroup = uIContext.GetGroup(UIMatcher.MercenaryInfo);
            // Constructed once; the same object goes to every listener on every call.
            targets = new UIEntityIdGroupWrapper(uIGroup, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MercenaryInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // All collected entities pass, but Execute never looks at them: one call per listener
            // for each batch.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {            
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.mercenaryInfoEventListener.listener.MercenaryInfoAddedOrRemoved(targets);
            }
        }
    }
}
