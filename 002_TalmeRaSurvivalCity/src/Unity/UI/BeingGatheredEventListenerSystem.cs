/*
 * Whenever the BeingGathered component is added or removed, hands every BeingGatheredEventListener
 * the collection of ids built over the group of entities that have BeingGathered. That collection
 * is one wrapper made in the constructor and passed again on each run. Every listener is called
 * once per Execute, however many entities changed.
 */
using System.Collections.Generic;
using Entitas;
using Sequence = UnityEngine.Events.UnityEvent;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BeingGatheredEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;

        /// <summary>
        /// Created once and reused; the same instance reaches every listener on every run.
        /// </summary>
        private readonly ICollection<SVShared.CoreEntityId> targets;

        public BeingGatheredEventListenerSystem(CoreContext coreContext, UIContext uiContext) : 
            base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.BeingGatheredEventListener);

            IGroup<CoreEntity> targetsGroup = coreContext.GetGroup(CoreMatcher.BeingGathered);
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.BeingGathered.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Taken from the BeingGatheredEventListener group, so each entity has the listener
            // component when the array is read.
            var listenerEntities = listenersGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.beingGatheredEventListener.listener.BeingGatheredAddedOrRemoved(targets);
            }
        }
    }
}
