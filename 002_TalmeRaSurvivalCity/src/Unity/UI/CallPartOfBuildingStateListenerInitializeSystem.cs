/*
 * When a UI entity gains a part-of-building listener, looks up the core entity it targets by id.
 * If that entity belongs to a building, the listener gets the building id at once. Initialize
 * hooks the listener group's add event and TearDown unhooks it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPartOfBuildingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallPartOfBuildingStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PartOfBuildingStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.partOfBuildingStateListener.targetEntityId);
            // A target id with no matching core entity, or an entity without the building
            // component, produces no call at all, not a removal.
            if (targetEntity == null)
                return;

            if (targetEntity.hasPartOfBuilding)
            {
                listener.partOfBuildingStateListener.listener.
                    PartOfBuildingChanged(targetEntity.partOfBuilding.buildingId);
            }
        }
    }
}
