/*
 * Gives each newly attached UI resource-state listener the resource path of its target core
 * entity. Initialize hooks the handler onto the group of resource-state listener entities, and
 * TearDown unhooks it and drops the group. Only the first notification comes from here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI 
{
    public class CallResourceStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallResourceStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ResourceStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.resourceStateListener.targetEntityId);
            // Only a target that currently has a Resource sends its path; with no target or no
            // component the listener hears nothing at attach time.
            if (target != null && target.hasResource) {
                listener.resourceStateListener.listener.ResourceChanged(target.resource.path);
            }
        }
    }
}
