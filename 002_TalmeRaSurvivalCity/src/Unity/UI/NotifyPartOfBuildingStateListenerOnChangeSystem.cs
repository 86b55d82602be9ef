/*
 * Watches the part-of-building component appear on or disappear from core entities and notifies
 * only the UI listeners whose target id matches that entity. An entity holding the component sends
 * its building id; one without it sends a removal call.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPartOfBuildingStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {

        UIContext uiContext;
        /// <summary>
        /// A reused buffer, cleared before every lookup, so index results are copied and a callback
        /// that changes listeners does not disturb the loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPartOfBuildingStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PartOfBuilding.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an id are skipped because listeners are looked up by that id.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The component's presence at execution time picks the branch, not the kind of
                // event that queued the entity.
                if (e.hasPartOfBuilding)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPartOfBuildingStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasPartOfBuildingStateListener)
                            listener.partOfBuildingStateListener.listener.
                                PartOfBuildingChanged(e.partOfBuilding.buildingId);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPartOfBuildingStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasPartOfBuildingStateListener)
                            listener.partOfBuildingStateListener.listener.
                                PartOfBuildingRemoved();
                    }
                }
            }
        }
    }
}
