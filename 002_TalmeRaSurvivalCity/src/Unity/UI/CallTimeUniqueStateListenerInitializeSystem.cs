/*
 * Gives each UI listener entity the current time from the input context's unique entity at the
 * moment it joins the listener group. Initialize subscribes to the group's add event and TearDown
 * unsubscribes.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallTimeUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly InputContext inputContext;
        readonly IContext<UIEntity> uiContext2;

        public CallTimeUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, InputContext inputContext) {
            this.inputContext = inputContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.TimeUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = inputContext.timeEntity;
            // No time entity yet means no call; the listener waits until the value is added.
            if(e==null)return;
            listener.timeUniqueStateListener.listener.TimeChanged(e.time.value);
        }
    }
}
