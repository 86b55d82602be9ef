/*
 * Keeps UI listeners in step with the GrownState flag of the core entity they target. The reactive
 * system reports each toggle, with the flag's value at run time, to the listeners indexed under
 * that entity's id. The initialize system subscribes to the UI listener group so a listener added
 * later hears true at once if its target is already grown. TearDown must follow Initialize, since
 * it unsubscribes from the group Initialize fetched.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyGrownStateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyGrownStateStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.GrownState.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are found by id, so an entity without one, including a destroyed entity,
            // is skipped and its listeners are not told.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithGrownStateStateListener(e.id.value));
                foreach (var listener in listeners)
                {
                    // An earlier callback in this loop may have stripped the component from a
                    // later listener.
                    if (listener.hasGrownStateStateListener)
                    {
                        listener.grownStateStateListener.listener.IsGrownStateChanged(e.isGrownState);
                    }
                }
            }
        }
    }

    public class CallGrownStateStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallGrownStateStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GrownStateStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.grownStateStateListener.targetEntityId);
            if (target != null && target.isGrownState)
            {
                listener.grownStateStateListener.listener.IsGrownStateChanged(true);
            }
        }
    }
}
