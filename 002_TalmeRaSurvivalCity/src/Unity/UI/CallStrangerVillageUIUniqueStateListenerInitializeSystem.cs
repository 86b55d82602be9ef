/*
 * Reports a raised stranger-village flag to each stranger-village listener at the moment it
 * registers. Initialize subscribes to the listener group's added event and TearDown unsubscribes.
 * A listener that joins while the flag is clear hears nothing from here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStrangerVillageUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;
        IGroup<UIEntity> listenerGroup;

        public CallStrangerVillageUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StrangerVillageUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            if (!uIContext.isStrangerVillageUI)
                return;

            // The value is a literal true, because the guard above returns whenever the flag is
            // clear.
            listener.strangerVillageUIUniqueStateListener.listener
                .IsStrangerVillageUIChanged(true);
          
        }
    }
}
