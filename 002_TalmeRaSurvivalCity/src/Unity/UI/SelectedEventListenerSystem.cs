/*
 * Tells every selected-event listener the full current set of selected core entity ids whenever
 * any entity gains or loses Selected. Listeners receive one call per Execute, not one per changed
 * entity, and they get the collection rather than the individual change.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SelectedEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;
        private readonly ICollection<CoreEntityId> targets;

        public SelectedEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.SelectedEventListener);
            var coreGroup = coreContext.GetGroup(CoreMatcher.Selected);
            // Built once from the Selected group and the context, and the same instance is handed
            // to the listeners on every call.
            targets = new CoreEntityIdGroupWrapper(coreGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Selected.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are not matched to an entity, so every collected entity counts, and a
            // single change is enough to trigger the broadcast.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var uiEntities =  listenersGroup.GetEntities();
            foreach (var uiEntity in uiEntities)
            {
                uiEntity.selectedEventListener.listener.SelectedAddedOrRemoved(targets);
            }
        }
    }
}
