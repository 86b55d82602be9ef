/*
 * Sends the current consumable amount of a target core entity to a UI listener as soon as that
 * listener's ConsumableAmountStateListener component is added. Initialize hooks the UI group's add
 * event and TearDown unhooks it and nulls the group, so TearDown is only valid after Initialize.
 */
using Entitas;
using UnityEngine;
using Game.Plugins.Decorators;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallConsumableAmountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        [Preserve]
        public CallConsumableAmountStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ConsumableAmountStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.consumableAmountStateListener.targetEntityId);

            // If the id resolves to nothing or the target has no amount yet, the listener gets no
            // initial value.
            if (entity != null && entity.hasConsumableAmount)
            {
                listener.consumableAmountStateListener.listener.ConsumableAmountChanged(entity.consumableAmount.value);
            }
        }
    }
}
