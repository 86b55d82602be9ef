/*
 * Forwards the EffectTriggerActive flag from core entities to UI entities whose listener targets
 * them by id. The reactive system reacts to the flag being added or removed on entities with an
 * Id. It reads isEffectTriggerActive when it executes and passes it to each listener indexed by
 * that id. The initialize/teardown system pushes the starting state to listeners as they are
 * created, but only when the target is already active.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class EffectTriggerActiveStateListenerSystems : Systems
    {
        public EffectTriggerActiveStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyEffectTriggerActiveStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallEffectTriggerActiveStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyEffectTriggerActiveStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyEffectTriggerActiveStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Both adding and removing the flag collect the entity. Several toggles within one
            // frame collapse to one entry, which is reported with its final value.
            return context.CreateCollector(CoreMatcher.EffectTriggerActive.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Snapshot of the listeners for this target id; iterating a copy leaves callbacks
                // free to add or remove listener components.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithEffectTriggerActiveStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Skips a listener whose component an earlier callback in this loop removed.
                    if (listener.hasEffectTriggerActiveStateListener)
                    {
                        listener.effectTriggerActiveStateListener.listener.IsEffectTriggerActiveChanged(entity.isEffectTriggerActive);
                    }
                }
            }
        }
    }

    public class CallEffectTriggerActiveStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;

		public CallEffectTriggerActiveStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.EffectTriggerActiveStateListener);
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
            // Null when no core entity carries this id yet. Such a listener gets no initial value
            // and hears only of a later flag change.
            var targetEntity = coreContext.GetEntityWithId(listener.effectTriggerActiveStateListener.targetEntityId);
            if (targetEntity != null)
            {
                if (targetEntity.isEffectTriggerActive)
                {
                    listener.effectTriggerActiveStateListener.listener.IsEffectTriggerActiveChanged(true);
                }
            }
        }
    }
}
