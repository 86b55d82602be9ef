/*
 * Sends each newly added mercenary-info state listener the meta entity id of its target. Listeners
 * are watched in the second context and targets are looked up by id in the first. The group
 * handler is attached in Initialize and detached in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallMercenaryInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallMercenaryInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MercenaryInfoStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.mercenaryInfoStateListener.targetEntityId);
            // With no matching entity, or one lacking mercenary info, the listener is not called
            // here.
            if (entity != null && entity.hasMercenaryInfo)
            {
                listener.mercenaryInfoStateListener.listener.MercenaryInfoChanged(entity.mercenaryInfo.mercenaryMetaEntityId);
            }
        }
    }
}
