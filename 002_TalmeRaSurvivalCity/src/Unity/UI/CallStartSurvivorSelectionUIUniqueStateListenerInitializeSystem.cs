/*
 * Tells a start-survivor-selection listener that the flag is set as soon as the listener
 * registers, provided the flag is already raised. Initialize subscribes to the listener group's
 * added event and TearDown unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStartSurvivorSelectionUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;
        IGroup<UIEntity> listenerGroup;

        public CallStartSurvivorSelectionUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StartSurvivorSelectionUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // Only a raised flag is forwarded, and always as true; a listener joining while the
            // flag is clear gets no call from this system.
            if (!uIContext.isStartSurvivorSelectionUI)
                return;

            listener.startSurvivorSelectionUIUniqueStateListener.listener
                .IsStartSurvivorSelectionUIChanged(true);
          
        }
    }
}
