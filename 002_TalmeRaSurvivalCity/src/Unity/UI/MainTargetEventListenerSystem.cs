/*
 * Whenever MainTarget is added to or removed from any core entity, passes every
 * MainTargetEventListener the same targets collection, which is built once over the MainTarget
 * group. Each listener is called once per Execute, however many entities changed.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MainTargetEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public MainTargetEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.MainTargetEventListener);
            var group = coreContext.GetGroup(CoreMatcher.MainTarget);
            // Created once in the constructor, so every call passes this same object.
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.MainTarget.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepting every collected entity lets removals trigger the listeners as well. The
            // entities themselves are never read.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.mainTargetEventListener.listener.MainTargetAddedOrRemoved(targets);
            }
        }
    }

}
