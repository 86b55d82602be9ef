/*
 * Gives each per-entity Assignable listener added after Initialize the current flag of the entity
 * it watches, looked up by the id stored in its listener component.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallAssignableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallAssignableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AssignableStateListener);
            // The group comes from the first constructor argument, the target lookup from the
            // UIContext one.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // A missing target or a cleared flag sends nothing; only true is pushed here.
            var targetEntity = uIContext.GetEntityWithId(listener.assignableStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.isAssignable)
            {
                listener.assignableStateListener.listener.IsAssignableChanged(true);
            }
        }
    }
}
