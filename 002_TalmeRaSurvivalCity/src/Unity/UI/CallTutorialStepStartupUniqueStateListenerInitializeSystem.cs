/*
 * Gives each TutorialStepStartup listener, a UI entity added after Initialize, the current value
 * of the unique TutorialStepStartup entity in the tutorial context, so views created later start
 * in step.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallTutorialStepStartupUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        TutorialContext tutorialContext;
        IContext<UIEntity> uiContext2;

        public CallTutorialStepStartupUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, TutorialContext tutorialContext)
        {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Listeners live in the UI context, while the value is read from the tutorial context.
            listenerGroup = uiContext2.GetGroup(UIMatcher.TutorialStepStartupUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // TearDown assumes Initialize ran, since the group is set only there.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = tutorialContext.tutorialStepStartupEntity;
            // No unique entity yet means no call; the notify system sends the value once it
            // exists.
            if (entity == null)
                return;

            listener.tutorialStepStartupUniqueStateListener.listener.TutorialStepStartupChanged(entity.tutorialStepStartup.value);
        }
    }
}
