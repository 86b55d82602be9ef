/*
 * Catches up UI entities that gain a MainBuildingDestroyedGroupEventListener: each one gets
 * MainBuildingDestroyedAdded for every core entity that currently holds MainBuildingDestroyed.
 * Later additions and removals reach listeners through
 * MainBuildingDestroyedGroupEventListenerSystem.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMainBuildingDestroyedGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CoreContext coreContext;
        private IGroup<CoreEntity> mainBuildingDestroyedGroup;

        public NotifyMainBuildingDestroyedGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
            mainBuildingDestroyedGroup = this.coreContext.GetGroup(CoreMatcher.MainBuildingDestroyed);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MainBuildingDestroyedGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // The listener component may be gone again by the time Execute runs, so those entities
            // are skipped.
            return entity.hasMainBuildingDestroyedGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // The group is read again for each listener, so each one sees its contents as they
                // stand at its own turn.
                var entitiesInGroup = mainBuildingDestroyedGroup.GetEntities();
                foreach (var entity in entitiesInGroup)
                {
                    e.mainBuildingDestroyedGroupEventListener.listener.MainBuildingDestroyedAdded(entity.id.value);
                }
            }
        }
    }

}
