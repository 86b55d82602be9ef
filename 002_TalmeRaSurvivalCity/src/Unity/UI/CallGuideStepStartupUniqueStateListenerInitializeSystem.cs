/*
 * Gives each UI listener entity the current guide-step-startup value as soon as it joins the
 * listener group, so a listener created late does not wait for the next change. Initialize hooks
 * the group's add event and TearDown unhooks it. The value is read from the tutorial context's
 * unique entity each time a listener is added.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallGuideStepStartupUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly TutorialContext tutorialContext;
        readonly IContext<UIEntity> uiContext2;

        public CallGuideStepStartupUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, TutorialContext tutorialContext) {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GuideStepStartupUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = tutorialContext.guideStepStartupEntity;
            // If no unique entity exists yet, nothing is sent, and the listener's first call comes
            // from the change notifier instead.
            if(e==null)return;
            listener.guideStepStartupUniqueStateListener.listener.GuideStepStartupChanged(e.guideStepStartup.value);
        }
    }
}
