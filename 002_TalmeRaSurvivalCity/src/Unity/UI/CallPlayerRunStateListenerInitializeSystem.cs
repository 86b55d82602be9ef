/*
 * Gives each UI listener the run value of its target core entity once, when the listener component
 * is added, so it does not wait for the next change. Initialize subscribes to the listener group's
 * add event and TearDown unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerRunStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallPlayerRunStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerRunStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.playerRunStateListener.targetEntityId);
            // Nothing is sent if the target id matches no entity or that entity has no PlayerRun.
            if (entity != null && entity.hasPlayerRun)
            {
                listener.playerRunStateListener.listener.PlayerRunChanged(entity.playerRun.run);
            }
        }
    }
}
