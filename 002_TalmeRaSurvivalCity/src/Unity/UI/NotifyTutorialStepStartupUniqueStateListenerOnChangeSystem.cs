/*
 * Carries changes of the unique TutorialStepStartup component from the tutorial context to every
 * TutorialStepStartup listener entity in the UI context. The base reactive system collects on the
 * tutorial context, while listeners are read from the UI context given separately. Each collected
 * entity's present state decides the call: its value when the component is there, a removed call
 * when it is not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTutorialStepStartupUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> 
    {
        UIContext uiContext;

        public NotifyTutorialStepStartupUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) 
        {
            return context.CreateCollector(TutorialMatcher.TutorialStepStartup.AddedOrRemoved());
        }

        protected override bool Filter(TutorialEntity entity) 
        {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            foreach (var e in entities) 
            {
                // Added then removed within one frame, the entity is collected once and listeners
                // get only the removed call.
                if (e.hasTutorialStepStartup)
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialStepStartupUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        // Skips listeners whose component an earlier callback removed, since the
                        // array is fetched before the loop.
                        if (listenerEntity.hasTutorialStepStartupUniqueStateListener)
                        {
                            listenerEntity.tutorialStepStartupUniqueStateListener.listener.TutorialStepStartupChanged(e.tutorialStepStartup.value);
                        }
                    }
                }
                else
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialStepStartupUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasTutorialStepStartupUniqueStateListener)
                        {
                            listenerEntity.tutorialStepStartupUniqueStateListener.listener.TutorialStepStartupRemoved();
                        }
                    }
                }
            }
        }
    }
}
