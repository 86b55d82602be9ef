/*
 * Sends a newly added AmmoPerNight listener the current value of its target core entity, so its
 * display is filled straight away instead of after the next change. Initialize subscribes to the
 * listener group's add event, and TearDown unsubscribes and drops the group, so TearDown must run
 * after Initialize. A second TearDown would fail on the null group. Listeners present before
 * Initialize are not sent anything.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallAmmoPerNightStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;


        public CallAmmoPerNightStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AmmoPerNightStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity targetEntity = coreContext.GetEntityWithId(listener.ammoPerNightStateListener.targetEntityId);

            // If the id resolves to no entity, or the entity has no AmmoPerNight, nothing is sent.
            // AmmoPerNightRemoved is not called in that case.
            if (targetEntity != null && targetEntity.hasAmmoPerNight)
            {
                listener.ammoPerNightStateListener.listener.AmmoPerNightChanged(targetEntity.ammoPerNight.value);
            }
        }







    }
}
