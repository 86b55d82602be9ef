/*
 * Reports the Building component of a core entity that has an id to the UI listeners registered
 * under that id. The systems group adds the reactive notifier defined here, followed by
 * CallBuildingStateListenerInitializeSystem. When Building is added or removed, the notifier looks
 * up listeners by id. If the component is present at Execute time it passes buildingId and
 * buildingClass to BuildingChanged; otherwise it calls BuildingRemoved.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BuildingStateListenerSystems : Systems
    {
        public BuildingStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyBuildingStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallBuildingStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyBuildingStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        /// <summary>
        /// Reused buffer; the lookup is copied in before callbacks run, so listener changes to
        /// their own components do not alter what is iterated.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBuildingStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Building.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are found by entity.id.value, so entities without an id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Building added and then removed before this system runs ends in BuildingRemoved,
                // because only the present state is checked.
                if (entity.hasBuilding)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasBuildingStateListener)
                        {
                            listenerEntity.buildingStateListener.listener.BuildingChanged(
                                entity.building.buildingId,
                                entity.building.buildingClass);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        // Rechecked because an earlier callback in this loop may have removed this
                        // listener's component.
                        if (listenerEntity.hasBuildingStateListener)
                        {
                            listenerEntity.buildingStateListener.listener.BuildingRemoved();
                        }
                    }
                }
            }
        }
    }
}
