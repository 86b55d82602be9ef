/*
 * Reacts to a Construction component being added to or removed from core entities. For each UI
 * entity whose ConstructionStateListener targets the changed entity's id, it sends either
 * ConstructionChanged with the five construction fields or ConstructionRemoved. The decision
 * follows the entity's state at execute time, not the kind of event.
 */
using System.Collections.Generic;
using Entitas;
using Game.Plugins.Decorators;
using TalmeRa.SurvivalCity.SVShared.Core;
using static CoreMatcher;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConstructionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer, cleared and refilled for each changed entity, so callbacks work on a copy
        /// and no new list is allocated per entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        [Preserve]
        public NotifyConstructionStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(Construction.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are found by id value, so entities lacking an Id when Execute runs are
            // dropped.
            return entity.hasId;

        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // For example, if Construction was added and removed again before Execute, the
                // entity no longer has it and listeners get ConstructionRemoved.
                if (e.hasConstruction)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConstructionStateListener(e.id.value));

                    foreach (var listener in listeners)
                    {
                        // An earlier callback may have removed this listener's component, hence
                        // the recheck.
                        if (listener.hasConstructionStateListener)
                        { 
                            listener.constructionStateListener.listener.ConstructionChanged(e.construction.buildingId, e.construction.buildingTemplateId, e.construction.buildingClass, e.construction.buildStartTime, e.construction.buildEndTime);
                        }   
                    }
                }else
                {
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithConstructionStateListener(e.id.value));

					foreach (var listener in listeners)
					{
                        if (listener.hasConstructionStateListener)
                        {
                            listener.constructionStateListener.listener.ConstructionRemoved();
                        }
					}
				}
            }
        }


    }
}
