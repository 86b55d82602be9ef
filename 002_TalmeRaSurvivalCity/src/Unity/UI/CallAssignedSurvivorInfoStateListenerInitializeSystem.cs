/*
 * Gives each per-entity AssignedSurvivorInfo listener added after Initialize the survivor id
 * already set on the entity it watches, found by the listener's target id.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallAssignedSurvivorInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallAssignedSurvivorInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AssignedSurvivorInfoStateListener);
            // Only listeners added after this line are handled.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = uIContext.GetEntityWithId(listener.assignedSurvivorInfoStateListener.targetEntityId);
            // If the target is gone or has no AssignedSurvivorInfo, nothing is sent; there is no
            // removed call here, unlike the notify system.
            if (targetEntity != null && targetEntity.hasAssignedSurvivorInfo)
            {
                listener.assignedSurvivorInfoStateListener.listener.AssignedSurvivorInfoChanged(targetEntity.assignedSurvivorInfo.survivorId);
            }
        }
    }
}
