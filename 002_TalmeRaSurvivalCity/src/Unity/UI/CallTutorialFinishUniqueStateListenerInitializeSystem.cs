/*
 * Tells each UI listener entity that the tutorial is finished when it joins the listener group,
 * but only if the tutorial context's flag is set at that moment. Initialize subscribes to the
 * group's add event and TearDown unsubscribes.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallTutorialFinishUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly TutorialContext tutorialContext;
        readonly IContext<UIEntity> uiContext2;

        public CallTutorialFinishUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, TutorialContext tutorialContext) {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.TutorialFinishUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // An unset flag sends nothing, so only true is ever pushed from here; false reaches
            // listeners only through the change notifier.
            if(!tutorialContext.isTutorialFinish)return;
            listener.tutorialFinishUniqueStateListener.listener.IsTutorialFinishChanged(true);
        }
    }
}
