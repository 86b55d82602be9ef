/*
 * Sends each newly added mercenary-costs state listener the costs value its target holds at that
 * moment. Listeners sit in the second context and targets are resolved by id in the first. The
 * handler is attached in Initialize and detached in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallMercenaryCostsInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallMercenaryCostsInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MercenaryCostsInfoStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.mercenaryCostsInfoStateListener.targetEntityId);
            // A null lookup or a target without costs info skips the call, so the listener keeps
            // no value until the notifier reports one.
            if (entity != null && entity.hasMercenaryCostsInfo)
            {
                listener.mercenaryCostsInfoStateListener.listener.MercenaryCostsInfoChanged(entity.mercenaryCostsInfo.value);
            }
        }
    }
}
