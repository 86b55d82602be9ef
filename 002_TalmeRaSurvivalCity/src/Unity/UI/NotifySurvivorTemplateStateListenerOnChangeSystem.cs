/*
 * Relays additions and removals of SurvivorTemplate on core entities to UI listeners registered
 * for that entity's id, calling SurvivorTemplateChanged with the template id or
 * SurvivorTemplateRemoved. SurvivorTemplateStateListenerSystems bundles this reactive relay with
 * the initialize system that pushes the current template at listener registration.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Groups the change relay with the registration push so both are added to a feature together.
    /// </summary>
    public class SurvivorTemplateStateListenerSystems : Systems
    {
        public SurvivorTemplateStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorTemplateStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorTemplateStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifySurvivorTemplateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer; cleared and refilled for each changed entity, in both branches.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorTemplateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Component replacement counts as added in Entitas, so a template swap triggers this
            // too.
            return context.CreateCollector(CoreMatcher.SurvivorTemplate.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an id cannot be matched to listeners and are skipped; a destroyed
            // entity falls out here as well.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The state at execution time decides the branch, so several add/remove events on
                // one entity in a frame collapse to one call.
                if (entity.hasSurvivorTemplate)
                {
                    listeners.Clear();
                    // Snapshot of the listeners for this id, so callbacks changing listener
                    // components cannot disturb the loop.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorTemplateStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // Rechecked because a previous callback may have removed this listener's
                        // component.
                        if (listenerEntity.hasSurvivorTemplateStateListener)
                        {
                            listenerEntity.survivorTemplateStateListener.listener
                                .SurvivorTemplateChanged(entity.survivorTemplate.templateId);
                        }
                    }
                }
                else
                {
                    // Component absent: listeners for the same id are told it was removed rather
                    // than given a value.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorTemplateStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasSurvivorTemplateStateListener)
                        {
                            listenerEntity.survivorTemplateStateListener.listener.SurvivorTemplateRemoved();
                        }
                    }
                }
            }
        }
    }
}
