/*
 * Sends a survivor's current upgrading state to each UI listener as soon as the listener appears,
 * so a new view shows the building under upgrade without waiting for the next change. Initialize
 * subscribes to the listener group and TearDown unsubscribes, so TearDown needs Initialize to have
 * run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorIsUpgradingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        readonly CoreContext coreContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSurvivorIsUpgradingStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorIsUpgradingStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.survivorIsUpgradingStateListener.targetEntityId);
            // Nothing is sent when the id matches no core entity or the survivor is not upgrading,
            // and the listener keeps what it showed before.
            if (entity == null) return;
            if (!entity.hasSurvivorIsUpgrading) return;
            listener.survivorIsUpgradingStateListener.listener.SurvivorIsUpgradingChanged(entity.survivorIsUpgrading.buildingEntityId);
        }
    }
}
