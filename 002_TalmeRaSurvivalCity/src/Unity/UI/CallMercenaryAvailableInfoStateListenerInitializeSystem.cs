/*
 * Reports the mercenary-available flag to each state listener as soon as it joins the listener
 * group of the second context. Its target is found by id in the first context. TearDown removes
 * the handler added in Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallMercenaryAvailableInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallMercenaryAvailableInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MercenaryAvailableInfoStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.mercenaryAvailableInfoStateListener.targetEntityId);
            // Only a target with the flag set produces a call, always with true; a missing or
            // unflagged target leaves the new listener uncalled.
            if (entity != null && entity.isMercenaryAvailableInfo)
            {
                listener.mercenaryAvailableInfoStateListener.listener.IsMercenaryAvailableInfoChanged(true);
            }
        }
    }
}
