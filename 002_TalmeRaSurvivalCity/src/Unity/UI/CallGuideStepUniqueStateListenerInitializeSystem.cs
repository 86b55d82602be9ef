/*
 * Sends the current guide-step value to each UI listener entity as it joins the listener group, so
 * listeners added late still start with a value. Initialize hooks the group's add event, and
 * TearDown unhooks it and drops the group. The value is read from the tutorial context's unique
 * entity.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallGuideStepUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly TutorialContext tutorialContext;
        readonly IContext<UIEntity> uiContext2;

        public CallGuideStepUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, TutorialContext tutorialContext) {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GuideStepUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = tutorialContext.guideStepEntity;
            // With no guide step set, the listener gets nothing until the value is first added.
            if(e==null)return;
            listener.guideStepUniqueStateListener.listener.GuideStepChanged(e.guideStep.value);
        }
    }
}
