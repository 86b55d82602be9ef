/*
 * Relays additions and removals of SurvivorStatus on core entities to UI listener objects
 * registered for that entity's id. A reactive system collects the changed core entities, keeps
 * those with an id, and for each one fetches the matching listener entities from the UI context by
 * id, calling SurvivorStatusChanged with the value or SurvivorStatusRemoved.
 * SurvivorStatusStateListenerSystems pairs this with the initialize system that pushes the current
 * value at registration, so a listener sees the value both on registration and on every later
 * change.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// One Add of this composite wires both the change relay and the push-on-registration for
    /// survivor status.
    /// </summary>
    public class SurvivorStatusStateListenerSystems : Systems
    {
        public SurvivorStatusStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorStatusStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorStatusStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifySurvivorStatusStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared before each fill, so no list is allocated per changed entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorStatusStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // In Entitas, replacing a component also raises the group's added event, so value
            // updates arrive here, not only first additions.
            return context.CreateCollector(CoreMatcher.SurvivorStatus.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // id.value is the lookup key for listeners; an entity that is destroyed loses its id
            // too, is dropped here, and its listeners get no Removed call.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch reads the component as it is now, not which event fired: e.g. id 7
                // with status removed then re-added before the system ran is reported once, as
                // Changed.
                if (entity.hasSurvivorStatus)
                {
                    listeners.Clear();
                    // Copying into the buffer lets callbacks add or remove listener components
                    // without altering the collection being enumerated.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorStatusStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier callback in this loop may have removed this listener's
                        // component, so it is checked again before use.
                        if (listenerEntity.hasSurvivorStatusStateListener)
                        {
                            listenerEntity.survivorStatusStateListener.listener
                                .SurvivorStatusChanged(entity.survivorStatus.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorStatusStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasSurvivorStatusStateListener)
                        {
                            listenerEntity.survivorStatusStateListener.listener.SurvivorStatusRemoved();
                        }
                    }
                }
            }
        }
    }
}
