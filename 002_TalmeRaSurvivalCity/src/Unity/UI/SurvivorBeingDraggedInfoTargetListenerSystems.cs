/*
 * Keeps UI listeners informed about the SurvivorBeingDraggedInfo of the survivor they target by
 * id. The notify system sends the current info once, when a listener component is added. The
 * group-event system then forwards every later entry into or exit from the group of UI entities
 * with Id and SurvivorBeingDraggedInfo. These go to listeners whose targetSurvivorId equals the
 * info's survivorId, looked up through the UI context's entity index.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorBeingDraggedInfoTargetListenerSystems : Systems
    {
        public SurvivorBeingDraggedInfoTargetListenerSystems(UIContext uIContext2, CoreContext coreContext)
        {
            Add(new NotifySurvivorBeingDraggedInfoTargetListenerSystem(uIContext2, coreContext));
            Add(new SurvivorBeingDraggedInfoTargetListenerSystem(coreContext, uIContext2));
        }
    }
    public class NotifySurvivorBeingDraggedInfoTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uIContext;

        public NotifySurvivorBeingDraggedInfoTargetListenerSystem(UIContext uIContext2, CoreContext coreContext) : base(uIContext2)
        {
            this.uIContext = uIContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SurvivorBeingDraggedInfoTargetListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasSurvivorBeingDraggedInfoTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                var listener = e.survivorBeingDraggedInfoTargetListener.listener;
                var eventTargetId = e.survivorBeingDraggedInfoTargetListener.targetSurvivorId;

                // The lookup uses the listener's targetSurvivorId. If no entity has matching info
                // yet, nothing is sent here, and the first notice comes from a later group add.
                var target = uIContext.GetEntityWithSurvivorBeingDraggedInfo(eventTargetId);

                if (null != target)
                {
                    listener.SurvivorBeingDraggedInfoAdded(target.id.value, target.survivorBeingDraggedInfo);
                }
            }
        }
    }

    public class SurvivorBeingDraggedInfoTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private UIContext uiContext2;

        public SurvivorBeingDraggedInfoTargetListenerSystem(CoreContext coreContext, UIContext uiContext2) {
            this.uiContext2 = uiContext2;
        }

        void Group_OnEntityRemoved(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            // During removal, the component that made the entity leave is passed in and may
            // already be gone from the entity. If it is the info, that component is used;
            // otherwise the info is read from the entity and the Id comes from the passed
            // component.
            var component1 = component as SurvivorBeingDraggedInfoComponent
                                                    ?? entity.survivorBeingDraggedInfo;
            var idComponent = component is SurvivorBeingDraggedInfoComponent ? entity.id : component as IdComponent;

            // The index result is copied before iterating, so a listener that adds or removes
            // listener components during its callback does not change the set being enumerated.
            var eventListeners = new List<UIEntity>(uiContext2.GetEntitiesWithSurvivorBeingDraggedInfoTargetListener(component1.survivorId));
            foreach (var eventListenerEntity in eventListeners)
            {
                eventListenerEntity.survivorBeingDraggedInfoTargetListener.listener.SurvivorBeingDraggedInfoRemoved(idComponent.value, component1);
            }
        }

        void Group_OnEntityAdded(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            // On add, the entity now holds both components, and the passed one is whichever
            // completed the match; the other is read from the entity.
            var component1 = component as SurvivorBeingDraggedInfoComponent
                                                    ?? entity.survivorBeingDraggedInfo;
            var idComponent = component is SurvivorBeingDraggedInfoComponent ? entity.id : component as IdComponent;

            var eventListeners = new List<UIEntity>(uiContext2.GetEntitiesWithSurvivorBeingDraggedInfoTargetListener(component1.survivorId));
            foreach (var eventListenerEntity in eventListeners)
            {
                eventListenerEntity.survivorBeingDraggedInfoTargetListener.listener.SurvivorBeingDraggedInfoAdded(idComponent.value, component1);
            }
        }

        public void Initialize()
        {
            var group = uiContext2.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.SurvivorBeingDraggedInfo));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group = uiContext2.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.SurvivorBeingDraggedInfo));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
