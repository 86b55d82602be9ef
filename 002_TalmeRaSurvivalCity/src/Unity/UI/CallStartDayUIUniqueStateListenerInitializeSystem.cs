/*
 * Pushes the current start-day number to each start-day listener as soon as that listener
 * registers, so a view added after the value was set still shows it. Initialize subscribes to the
 * listener group's added event and TearDown unsubscribes. If no start-day entity exists, the new
 * listener gets no call.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStartDayUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;
        IGroup<UIEntity> listenerGroup;

        public CallStartDayUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Listeners already in the group when this runs get no call; only later additions raise
        /// the event.
        /// </summary>
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StartDayUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        /// <summary>
        /// Must follow Initialize, since the group is assigned only there.
        /// </summary>
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = uIContext.startDayUIEntity;
            if (target == null)
                return;

            listener.startDayUIUniqueStateListener.listener
                .StartDayUIChanged(target.startDayUI.number);
          
        }
    }
}
