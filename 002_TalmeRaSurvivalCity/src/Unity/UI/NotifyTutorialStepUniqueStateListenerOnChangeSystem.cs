/*
 * Carries changes of the unique TutorialStep component from the tutorial context to every
 * TutorialStep listener entity in the UI context, sending the step value when the component is
 * present and a removed call when it is gone.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTutorialStepUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> 
    {
        UIContext uiContext;

        public NotifyTutorialStepUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) 
        {
            // Added or removed covers both branches below; collected entities are not filtered.
            return context.CreateCollector(TutorialMatcher.TutorialStep.AddedOrRemoved());
        }

        protected override bool Filter(TutorialEntity entity) 
        {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities) 
        {
            foreach (var e in entities) 
            {
                // The state at run time wins: a step set and cleared in one frame arrives only as
                // a removal.
                if (e.hasTutorialStep)
                {
                    // Fetched per changed entity, so listeners added by an earlier callback are
                    // reached as well.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialStepUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasTutorialStepUniqueStateListener)
                        {
                            listenerEntity.tutorialStepUniqueStateListener.listener.TutorialStepChanged(e.tutorialStep.value);
                        }
                    }
                }
                else
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialStepUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasTutorialStepUniqueStateListener)
                        {
                            listenerEntity.tutorialStepUniqueStateListener.listener.TutorialStepRemoved();
                        }
                    }
                }
            }
        }
    }
}
