/*
 * Notifies every UI ruin event listener that the set of core entities with a Ruin has changed.
 * Each call passes an id collection built once over the core Ruin group. Individual changes are
 * not reported: each listener gets one call for every non-empty batch.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RuinEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<SVShared.CoreEntityId> targets;

        public RuinEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.RuinEventListener);
            IGroup<CoreEntity> group = coreContext.GetGroup(CoreMatcher.Ruin);
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Ruin.AddedOrRemoved());
        }

        override protected bool Filter(CoreEntity entity)
        {
            // No filtering, so an entity whose Ruin was removed still triggers a notification.
            return true;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            // Five ruins added in the same frame still mean one call per listener, each with the
            // same collection.
            UIEntity[] listeners = listenersGroup.GetEntities();
            foreach (var l in listeners)
            {
                l.ruinEventListener.listener.RuinAddedOrRemoved(targets);
            }
        }
    }
}
