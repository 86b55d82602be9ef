/*
 * Sends a UI target-state listener the current target of the core entity it watches, once, at the
 * moment the listener component lands on a UI entity. Initialize subscribes to the listener
 * group's add event and TearDown unsubscribes, so TearDown needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTargetStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTargetStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TargetStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// The watched id is resolved through the core context. If no entity has that id, or the
        /// entity has no target component, no call is made and the listener has no initial value.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.targetStateListener.targetEntityId);
            if (target != null && target.hasTarget)
            {
                listener.targetStateListener.listener.TargetChanged(target.target.entityId);
            }
        }
    }
}
