/*
 * Notifies selection listeners when the Selected flag of the core entity they watch is set or
 * cleared, passing the flag's current value in both cases.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySelectedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifySelectedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Selected.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an id are dropped because listeners are found by the id value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup result is copied into a new list so that a callback which removes or
                // changes a listener component does not alter the collection being iterated.
                // hasSelectedStateListener then skips listeners removed by earlier callbacks.
                var uiEntities = new List<UIEntity>(uiContext.GetEntitiesWithSelectedStateListener(entity.id.value));
                foreach (var uiEntity in uiEntities)
                {
                    if (uiEntity.hasSelectedStateListener)
                    {
                        uiEntity.selectedStateListener.listener.IsSelectedChanged(entity.isSelected);
                    }
                }
            }
        }
    }
}
