/*
 * Pushes the current outstanding daily login reward flag to each UI listener as soon as its
 * listener component is added, so a newly shown view does not have to wait for the next change.
 * Initialize subscribes to the listener group's add event and TearDown removes that handler, so
 * TearDown needs Initialize to have run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallOutstandingDailyLoginRewardUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallOutstandingDailyLoginRewardUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.OutstandingDailyLoginRewardUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Only a set flag is reported here; an unset flag sends nothing.
            if (!coreContext.isOutstandingDailyLoginReward)
                return;

            listener.outstandingDailyLoginRewardUniqueStateListener.listener.
                IsOutstandingDailyLoginRewardChanged(true);
        }
    }
}
