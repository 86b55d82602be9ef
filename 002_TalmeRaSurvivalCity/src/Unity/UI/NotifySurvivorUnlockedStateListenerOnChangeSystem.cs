/*
 * Reports the SurvivorUnlocked flag of core entities to UI listeners registered for their id
 * whenever the flag is set or cleared. Unlike the value-carrying relays, there is a single
 * callback, IsSurvivorUnlockedChanged, which takes the flag's current state for both directions.
 * SurvivorUnlockedStateListenerSystems pairs it with the initialize system that reports an
 * already-unlocked survivor at registration.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Bundles the unlocked-flag relay with its registration-time push.
    /// </summary>
    public class SurvivorUnlockedStateListenerSystems : Systems
    {
        public SurvivorUnlockedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorUnlockedStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallSurvivorUnlockedStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifySurvivorUnlockedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifySurvivorUnlockedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Fires for both setting and clearing the flag; Execute does not branch on which.
            return context.CreateCollector(CoreMatcher.SurvivorUnlocked.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an id have no listener key and are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A fresh list per changed entity serves as a snapshot, so callbacks may alter
                // listener components safely during the loop.
                var listeners =
                    new List<UIEntity>(uiContext.GetEntitiesWithSurvivorUnlockedStateListener(entity.id.value));
                foreach (var listenerEntity in listeners)
                {
                    if (listenerEntity.hasSurvivorUnlockedStateListener)
                    {
                        // Passes the flag as it is at execution time: true if set, false if
                        // cleared, so a set-then-clear in one frame reports false once.
                        listenerEntity.survivorUnlockedStateListener.listener
                            .IsSurvivorUnlockedChanged(entity.isSurvivorUnlocked);
                    }
                }
            }
        }
    }
}
