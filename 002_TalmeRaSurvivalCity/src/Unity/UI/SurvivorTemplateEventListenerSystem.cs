/*
 * Whenever any core entity gains or loses SurvivorTemplate, hands every UI template event listener
 * the collection of ids of all core entities that currently have a template, rather than the
 * single changed entity. The collection is a CoreEntityIdGroupWrapper built once in the
 * constructor over the SurvivorTemplate group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorTemplateEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        /// <summary>
        /// Built over a live group, so each call sees the current membership.
        /// </summary>
        private ICollection<CoreEntityId> targets;

        public SurvivorTemplateEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            this.listenersGroup = uiContext.GetGroup(UIMatcher.SurvivorTemplateEventListener);
            var group = coreContext.GetGroup(CoreMatcher.SurvivorTemplate);
            this.targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorTemplate.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No id is needed here because listeners receive the whole collection, not a per-id
            // lookup.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Listeners are called once per batch, however many entities changed; GetEntities
            // returns an array, so iteration is over a fixed set.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.survivorTemplateEventListener.listener.SurvivorTemplateAddedOrRemoved(targets);
            }
        }
    }
}
