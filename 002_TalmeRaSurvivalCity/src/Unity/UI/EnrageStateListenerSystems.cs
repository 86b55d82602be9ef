/*
 * Sends a core entity's Enrage data to the UI listeners that target its id. The reactive core
 * system collects entities whose Enrage component was added, replaced or removed. For those with
 * an Id, it reports the tick and both multipliers when Enrage is present at execution time, and
 * EnrageRemoved when it is not. The initialize/teardown system sends the current Enrage values to
 * each listener as it is added, and nothing when the target is not enraged.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EnrageStateListenerSystems : Systems
    {
        public EnrageStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyEnrageStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallEnrageStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyEnrageStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyEnrageStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Enrage.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        /// <summary>
        /// Reused buffer that avoids allocating per entity. Each branch clears it before refilling,
        /// so it holds only the current entity's listeners, and Execute must not be re-entered from
        /// a callback.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The choice depends on the component state when this runs, not on which event
                // collected the entity: Enrage added and then removed within one frame yields
                // EnrageRemoved.
                if (e.hasEnrage)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithEnrageStateListener(e.id.value));
                    foreach (var l in listeners)
                    {
                        // Skips a listener whose component an earlier callback removed during this
                        // loop.
                        if (l.hasEnrageStateListener)
                        {
                            l.enrageStateListener.listener.EnrageChanged(
                                e.enrage.enrageTick,
                                e.enrage.walkSpeedMultiplier,
                                e.enrage.attackCooldownMultiplier
                            );
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithEnrageStateListener(e.id.value));
                    foreach (var l in listeners)
                    {
                        if (l.hasEnrageStateListener)
                        {
                            // No values are passed on removal.
                            l.enrageStateListener.listener.EnrageRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallEnrageStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallEnrageStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.EnrageStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        #endregion

        #region ITearDownSystem implementation

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        #endregion

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Null when no core entity has this id, in which case no initial call is made.
            var targetEntity = coreContext.GetEntityWithId(listener.enrageStateListener.targetEntityId);
            if (targetEntity != null)
            {
                if (targetEntity.hasEnrage)
                {
                    listener.enrageStateListener.listener.EnrageChanged(
                        targetEntity.enrage.enrageTick,
                        targetEntity.enrage.walkSpeedMultiplier,
                        targetEntity.enrage.attackCooldownMultiplier
                    );
                }
            }
        }
    }
}
