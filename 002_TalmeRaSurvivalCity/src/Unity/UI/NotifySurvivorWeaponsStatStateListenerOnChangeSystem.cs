/*
 * Forwards additions and removals of SurvivorWeaponsStat on core entities to UI listeners
 * subscribed to that entity's id. A collector gathers changed entities, Filter keeps those with an
 * id, and Execute calls SurvivorWeaponsStatChanged with the value or SurvivorWeaponsStatRemoved
 * depending on whether the component is present when the system runs.
 * SurvivorWeaponsStatStateListenerSystems pairs this relay with the initialize system that
 * provides the value at listener registration.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Groups the stat change relay and its registration-time push for a single Add.
    /// </summary>
    public class SurvivorWeaponsStatStateListenerSystems : Systems
    {
        public SurvivorWeaponsStatStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorWeaponsStatStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorWeaponsStatStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifySurvivorWeaponsStatStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer cleared before every fill, reused across all changed entities.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorWeaponsStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Replacement of the stat counts as added in Entitas, so each update is delivered.
            return context.CreateCollector(CoreMatcher.SurvivorWeaponsStat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The id keys the listener lookup; entities lacking it, including destroyed ones, are
            // not reported.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows the component's presence at execution time, so several
                // changes in a frame give one call with the latest value.
                if (entity.hasSurvivorWeaponsStat)
                {
                    listeners.Clear();
                    // Listeners copied first so callbacks can change listener components without
                    // affecting this loop.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorWeaponsStatStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier listener's callback may have removed this one's component, so
                        // it is checked.
                        if (listenerEntity.hasSurvivorWeaponsStatStateListener)
                        {
                            listenerEntity.survivorWeaponsStatStateListener.listener
                                .SurvivorWeaponsStatChanged(entity.survivorWeaponsStat.value);
                        }
                    }
                }
                else
                {
                    // Component absent: listeners get the removal callback with no value.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorWeaponsStatStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasSurvivorWeaponsStatStateListener)
                        {
                            listenerEntity.survivorWeaponsStatStateListener.listener.SurvivorWeaponsStatRemoved();
                        }
                    }
                }
            }
        }
    }
}
