/*
 * Gives a UI listener the current Enraged multipliers of its target core entity as soon as the
 * EnragedStateListener component is added, instead of waiting for the next change;
 * NotifyEnragedStateListenerOnChangeSystem reports later changes. Initialize subscribes to the
 * listener group and TearDown unsubscribes, so TearDown must follow Initialize.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class CallEnragedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;

        private IContext<UIEntity> uiContext;

        public CallEnragedStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            // The group fires OnEntityAdded synchronously when a UI entity gains the component.
            this.listenerGroup = uiContext.GetGroup(UIMatcher.EnragedStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = this.coreContext.GetEntityWithId(listener.enragedStateListener.targetEntityId);
            // A target that is missing or not enraged produces no call, so the listener keeps its
            // own default until a change arrives.
            if (entity != null && entity.hasEnraged)
            {
                listener.enragedStateListener.listener.EnragedChanged(entity.enraged.walkSpeedMultiplier, entity.enraged.weaponCooldownMultiplier);
            }
        }
    }
}
