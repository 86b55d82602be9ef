/*
 * Whenever the Building component is added to or removed from any core entity, gives every
 * BuildingEventListener the id collection built over the group of entities that have Building.
 * Listeners are called once per Execute, not once per changed entity, and all receive the same
 * wrapper instance made in the constructor.
 */
using System.Collections.Generic;
using Entitas;
using Sequence = UnityEngine.Events.UnityEvent;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuildingEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;

        private readonly ICollection<SVShared.CoreEntityId> targets;

        public BuildingEventListenerSystem(CoreContext coreContext, UIContext uiContext) : 
            base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.BuildingEventListener);

            IGroup<CoreEntity> targetsGroup = coreContext.GetGroup(CoreMatcher.Building);
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Building.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Taken from the BuildingEventListener group, so each entity has the listener
            // component when the array is read.
            var listenerEntities = listenersGroup.GetEntities();

            foreach (var listenerEntity in listenerEntities)
            {
                listenerEntity.buildingEventListener.listener.BuildingAddedOrRemoved(targets);
            }
        }
    }
}
