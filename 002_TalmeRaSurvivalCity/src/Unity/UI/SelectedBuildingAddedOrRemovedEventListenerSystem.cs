/*
 * Notifies UI listeners whenever a core entity starts or stops being a selected building. Each
 * listener receives the same id collection, built once in the constructor over the
 * Building-and-Selected group. It does not receive the changed entities, so it can read the
 * current selection as a whole.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SelectedBuildingAddedOrRemovedEventListenerSystem : ReactiveSystem<CoreEntity>
    {        
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public SelectedBuildingAddedOrRemovedEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.SelectedBuildingAddedOrRemovedEventListener);

            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Selected));
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Selected).AddedOrRemoved());
        }

        /// <summary>
        /// Entities that just lost selection are accepted as well, since a deselection must also
        /// produce a notification.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        /// <summary>
        /// Listeners are notified once per run, however many entities were collected.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            UIEntity[] listenerUiEntities = listenersGroup.GetEntities();

            foreach (var uiEntity in listenerUiEntities)
            {
                uiEntity.selectedBuildingAddedOrRemovedEventListener.listener.SelectedBuildingAddedOrRemoved(targets);
            }
        }
    }
}
