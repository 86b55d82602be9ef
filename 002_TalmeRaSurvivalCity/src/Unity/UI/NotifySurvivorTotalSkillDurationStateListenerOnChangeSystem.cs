/*
 * Forwards changes of SurvivorTotalSkillDuration on core entities to UI listeners keyed by the
 * entity's id. Changed entities are gathered by a reactive collector, those without an id are
 * discarded, and for each remaining entity the listeners found in the UI context get
 * SurvivorTotalSkillDurationChanged with the value when the component is present, or
 * SurvivorTotalSkillDurationRemoved when it is not. SurvivorTotalSkillDurationStateListenerSystems
 * adds this together with the initialize system that supplies the starting value on registration.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Composite holding the change relay and the registration-time push for total skill duration.
    /// </summary>
    public class SurvivorTotalSkillDurationStateListenerSystems : Systems
    {
        public SurvivorTotalSkillDurationStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorTotalSkillDurationStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorTotalSkillDurationStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifySurvivorTotalSkillDurationStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused between entities and between Execute calls to avoid per-entity allocation.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorTotalSkillDurationStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Replace raises an added event in Entitas, so each new duration value reaches
            // Execute, not only the first.
            return context.CreateCollector(CoreMatcher.SurvivorTotalSkillDuration.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The id is what listeners subscribe by; without it there is nobody to notify, and
            // destroyed entities are filtered out this way.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: duration set to 12 then replaced with 15 before the system runs gives
                // one call with 15, since the current value is read.
                if (entity.hasSurvivorTotalSkillDuration)
                {
                    listeners.Clear();
                    // Copy taken so callbacks may change listener components while the loop runs.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorTotalSkillDurationStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // A callback earlier in the loop may have stripped this listener, hence
                        // the check.
                        if (listenerEntity.hasSurvivorTotalSkillDurationStateListener)
                        {
                            listenerEntity.survivorTotalSkillDurationStateListener.listener
                                .SurvivorTotalSkillDurationChanged(entity.survivorTotalSkillDuration.value);
                        }
                    }
                }
                else
                {
                    // The component is gone, so no value exists to pass; listeners receive the
                    // removal callback instead.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorTotalSkillDurationStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasSurvivorTotalSkillDurationStateListener)
                        {
                            listenerEntity.survivorTotalSkillDurationStateListener.listener.SurvivorTotalSkillDurationRemoved();
                        }
                    }
                }
            }
        }
    }
}
