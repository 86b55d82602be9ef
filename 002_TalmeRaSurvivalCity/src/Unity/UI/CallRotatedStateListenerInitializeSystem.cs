/*
 * Reports the rotated flag of a listener's target core entity once, when the UI entity first joins
 * the rotated-state listener group. Initialize and TearDown add and remove the same group handler,
 * and TearDown relies on the group set by Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI 
{
    public class CallRotatedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRotatedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RotatedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.rotatedStateListener.targetEntityId);
            // Only a set flag is reported, always as true; an unrotated or missing target leaves
            // the listener without an initial call.
            if (target != null && target.isRotated) {
                listener.rotatedStateListener.listener.IsRotatedChanged(true);
            }
        }
    }
}
