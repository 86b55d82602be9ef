/*
 * Reports the EffectTriggerReady flag of a core entity to every UI entity carrying a listener that
 * names that entity's id. Changes flow through the reactive core system, which runs once per
 * collected entity and calls IsEffectTriggerReadyChanged with the current flag. New listeners are
 * handled separately: while hooked between Initialize and TearDown, the second system sends true
 * right away if the target is already trigger-ready, and stays silent otherwise.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Adds the change notifier before the initial-value system; Systems initializes and executes
    /// its children in the order they were added.
    /// </summary>
    public class EffectTriggerReadyStateListenerSystems : Systems
    {
        public EffectTriggerReadyStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyEffectTriggerReadyStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallEffectTriggerReadyStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyEffectTriggerReadyStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyEffectTriggerReadyStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EffectTriggerReady.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        /// <summary>
        /// Listeners are looked up by id at execution time. A listener added after the change but
        /// before this run therefore also gets the call, possibly after an initial true from the
        /// other system.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithEffectTriggerReadyStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    if (listener.hasEffectTriggerReadyStateListener)
                    {
                        listener.effectTriggerReadyStateListener.listener.IsEffectTriggerReadyChanged(entity.isEffectTriggerReady);
                    }
                }
            }
        }
    }

    public class CallEffectTriggerReadyStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallEffectTriggerReadyStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.EffectTriggerReadyStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        #endregion

        #region ITearDownSystem implementation

        public void TearDown()
        {
            // Must follow Initialize, which is what sets listenerGroup.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        #endregion

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.effectTriggerReadyStateListener.targetEntityId);
            if (targetEntity != null)
            {
                // A target that is not ready sends no call, so a listener's default state has to
                // mean not ready.
                if (targetEntity.isEffectTriggerReady)
                {
                    listener.effectTriggerReadyStateListener.listener.IsEffectTriggerReadyChanged(true);
                }
            }
        }
    }
}
