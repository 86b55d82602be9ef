/*
 * Gives each AnyConsumableEmptyAndPurchasable listener entity added after Initialize the flag's
 * current state, so a view created while the flag is set starts in step; later changes come from
 * the notify system.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallAnyConsumableEmptyAndPurchasableUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallAnyConsumableEmptyAndPurchasableUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AnyConsumableEmptyAndPurchasableUniqueStateListener);
            // Only additions after this subscription fire; listeners already in the group get no
            // call here.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Only true is ever sent; a listener added while the flag is clear gets no call.
            if (!uIContext.isAnyConsumableEmptyAndPurchasable)
                return;

            listener.anyConsumableEmptyAndPurchasableUniqueStateListener.listener.IsAnyConsumableEmptyAndPurchasableChanged(true);
        }
    }
}
