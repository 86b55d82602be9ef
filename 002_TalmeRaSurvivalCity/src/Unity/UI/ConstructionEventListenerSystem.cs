/*
 * Tells every UI entity carrying a ConstructionEventListener that the set of core entities with a
 * Construction component has changed, handing each the same id collection built over that group.
 * Notifications are coalesced: however many constructions were added or removed since the last
 * run, each listener gets one call per Execute.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;
using static UIMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConstructionEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public ConstructionEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(ConstructionEventListener);
            var targetGroup = coreContext.GetGroup(Construction);
            targets = new CoreEntityIdGroupWrapper(targetGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(Construction.AddedOrRemoved());
        }

        /// <summary>
        /// Removed entities are kept too, because a removal changes the set just as much as an
        /// addition.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // GetEntities returns a snapshot array, so a listener that removes its own component
            // during the callback does not disturb this loop.
            var listeners = listenersGroup.GetEntities();
            foreach(var listener in listeners)
            {
                listener.constructionEventListener.listener.ConstructionAddedOrRemoved(targets);
            }
        }

    }
}
