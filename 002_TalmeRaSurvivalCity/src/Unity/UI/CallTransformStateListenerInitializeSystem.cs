/*
 * Hands each new UI transform-state listener the current transform value of the core entity it
 * follows, at registration time. The handler is attached to the listener group's add event in
 * Initialize and removed in TearDown. That order is required because the group field is only set
 * in Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTransformStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallTransformStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext2.GetGroup(UIMatcher.TransformStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        /// <summary>
        /// A missing target or a target without a transform component leads to no call, so the
        /// listener stays without a starting value.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.transformStateListener.targetEntityId);
            if (target != null && target.hasTransform)
            {
                listener.transformStateListener.listener.TransformChanged(target.transform.value);
            }
        }
    }
}
