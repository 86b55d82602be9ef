/*
 * Forwards membership changes of the core group holding both Id and MainBuildingDestroyed to every
 * UI entity with a MainBuildingDestroyedGroupEventListener, passing the core entity's id value to
 * MainBuildingDestroyedAdded or MainBuildingDestroyedRemoved. Initialize hooks the group's add and
 * remove events and TearDown unhooks them, so only changes made while subscribed are reported.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MainBuildingDestroyedGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private CoreContext coreContext;
        private IGroup<UIEntity> mainBuildingDestroyedGroupEventListenerGroup;

        public MainBuildingDestroyedGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext) {
            this.coreContext = coreContext;
            mainBuildingDestroyedGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.MainBuildingDestroyedGroupEventListener);
        }

        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // When the Id component itself has just been removed, the event's component is that
            // removed IdComponent, which still holds the id, and entity.id is no longer available.
            // Otherwise the event carries MainBuildingDestroyed, the cast gives null, and
            // entity.id is read.
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            if (idComponent == null)
            {
                idComponent = entity.id;
            }

            foreach(var uiEntity in mainBuildingDestroyedGroupEventListenerGroup.GetEntities())
            {
                uiEntity.mainBuildingDestroyedGroupEventListener.listener.MainBuildingDestroyedRemoved(idComponent.value);
            }
        }
        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            if (idComponent == null)
            {
                idComponent = entity.id;
            }

            foreach (var uiEntity in mainBuildingDestroyedGroupEventListenerGroup.GetEntities())
            {
                uiEntity.mainBuildingDestroyedGroupEventListener.listener.MainBuildingDestroyedAdded(idComponent.value);
            }
        }

        public void Initialize()
        {
            // The group requires Id as well, so core entities without an id never raise these
            // events.
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.MainBuildingDestroyed));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            // GetGroup with an equal matcher returns the context's cached group, which is why
            // unsubscribing here reaches the handlers added in Initialize.
            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.MainBuildingDestroyed));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }

}
