/*
 * Notifies every AssignedSurvivorInfo event listener when that component is added to or removed
 * from any UI entity. The changed entities themselves are ignored: each listener gets the
 * collection wrapping the group of entities that carry the component, with listeners read from one
 * context argument and targets from the other.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AssignedSurvivorInfoEventListenerSystem : ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public AssignedSurvivorInfoEventListenerSystem(UIContext uIContext, UIContext uiContext) :
        base(uIContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorInfoEventListener);
            IGroup<UIEntity> targetsGroup = uIContext.GetGroup(UIMatcher.AssignedSurvivorInfo);
            targets = new UIEntityIdGroupWrapper(targetsGroup, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AssignedSurvivorInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // One call per listener per batch, no matter how many entities changed.
            var entityArray = listenersGroup.GetEntities();
            foreach (UIEntity entity in entityArray)
            {
                entity.assignedSurvivorInfoEventListener.listener.AssignedSurvivorInfoAddedOrRemoved(targets);
            }
        }
    }
}
