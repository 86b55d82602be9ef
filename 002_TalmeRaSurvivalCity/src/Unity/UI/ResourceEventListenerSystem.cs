/*
 * Tells every UI resource event listener that the set of core entities holding a Resource has
 * changed. Each call passes a collection of their ids, built once over the core Resource group.
 * Which entities changed is ignored: one call per listener is made for each non-empty batch.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ResourceEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<SVShared.CoreEntityId> targets;

        public ResourceEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.ResourceEventListener);
            IGroup<CoreEntity> group = coreContext.GetGroup(CoreMatcher.Resource);
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Resource.AddedOrRemoved());
        }

        override protected bool Filter(CoreEntity entity)
        {
            // Accepts every collected entity, including one that has just lost its Resource, since
            // a removal also changes the collection.
            return true;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            UIEntity[] listeners = listenersGroup.GetEntities();
            // Three entities gaining Resource in one frame still produce a single call per
            // listener.
            foreach (var l in listeners)
            {
                l.resourceEventListener.listener.ResourceAddedOrRemoved(targets);
            }
        }
    }
}
