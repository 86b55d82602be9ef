/*
 * Whenever the Bounds component is added to or removed from any core entity, gives every
 * BoundsEventListener the id collection built over the group of entities that have Bounds.
 * Listeners are called once per Execute, not once per changed entity. All of them receive the same
 * wrapper instance created in the constructor.
 */
using System.Collections.Generic;
using Entitas;
using Sequence = UnityEngine.Events.UnityEvent;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BoundsEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;

        private readonly ICollection<SVShared.CoreEntityId> targets;

        public BoundsEventListenerSystem(CoreContext coreContext, UIContext uiContext) : 
            base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.BoundsEventListener);

            IGroup<CoreEntity> targetsGroup = coreContext.GetGroup(CoreMatcher.Bounds);
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Bounds.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Taken from the BoundsEventListener group, so each entity has the listener component
            // when the array is read.
            var listenerEntities = listenersGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.boundsEventListener.listener.BoundsAddedOrRemoved(targets);
            }
        }
    }
}
