/*
 * When a UI listener entity joins the listener group, tells it the tutorial is running if the
 * tutorial context's flag is set. Initialize subscribes to the group's add event and TearDown
 * unsubscribes.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallTutorialUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly TutorialContext tutorialContext;
        readonly IContext<UIEntity> uiContext2;

        public CallTutorialUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, TutorialContext tutorialContext) {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.TutorialUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // A cleared flag produces no call here; the listener hears false only from the change
            // notifier when the flag is removed.
            if(!tutorialContext.isTutorial)return;
            listener.tutorialUniqueStateListener.listener.IsTutorialChanged(true);
        }
    }
}
