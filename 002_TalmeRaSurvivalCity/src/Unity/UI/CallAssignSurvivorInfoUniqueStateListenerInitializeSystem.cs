/*
 * Sends each AssignSurvivorInfo listener entity added after Initialize the current minimum and
 * maximum from the unique AssignSurvivorInfo entity, so late-created views start with the values
 * already set.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallAssignSurvivorInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallAssignSurvivorInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AssignSurvivorInfoUniqueStateListener);
            // Must run before any listener is added, since only later additions reach Execute.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.assignSurvivorInfoEntity;
            // Without the unique entity nothing is sent; the notify system reports the values once
            // it appears.
            if (entity == null)
                return;

            listener.assignSurvivorInfoUniqueStateListener.listener.
            AssignSurvivorInfoChanged(entity.assignSurvivorInfo.minAmount, entity.assignSurvivorInfo.maxAmount);
        }
    }
}
