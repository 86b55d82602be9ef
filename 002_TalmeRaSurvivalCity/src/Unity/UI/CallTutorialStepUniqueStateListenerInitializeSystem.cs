/*
 * Gives each TutorialStep listener added to the UI context after Initialize the current step value
 * of the unique tutorial entity, so late-created views show the step in force.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTutorialStepUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        TutorialContext tutorialContext;
        IContext<UIEntity> uiContext2;

        public CallTutorialStepUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, TutorialContext tutorialContext)
        {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.TutorialStepUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = tutorialContext.tutorialStepEntity;
            // Without a current step nothing is sent, and no removed call is made either.
            if (entity == null)
                return;

            listener.tutorialStepUniqueStateListener.listener.TutorialStepChanged(entity.tutorialStep.value);
        }
    }
}
