/*
 * Forwards guide-step changes on tutorial entities to every UI entity in the matching listener
 * group. Between runs the collector keeps each entity whose component was added, replaced or
 * removed. Execute calls the listener's changed method with the value, or its removed method when
 * the component is gone. Three changes to one entity before a run give one call carrying the final
 * value.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyGuideStepUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> {

        UIContext uiContext;

        public NotifyGuideStepUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) {
            return context.CreateCollector(TutorialMatcher.GuideStep.AddedOrRemoved());
        }

        protected override bool Filter(TutorialEntity entity) {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities) {
            foreach(var e in entities) {
                // Both set and removed entities are collected, so this has-check is what tells
                // them apart.
                if (e.hasGuideStep) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.GuideStepUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        // This recheck matters because an earlier callback may have stripped the
                        // component from this listener.
                        if(!listenerEntity.hasGuideStepUniqueStateListener)continue;
                        listenerEntity.guideStepUniqueStateListener.listener.GuideStepChanged(e.guideStep.value);
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.GuideStepUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasGuideStepUniqueStateListener)continue;
                        listenerEntity.guideStepUniqueStateListener.listener.GuideStepRemoved();
                    }
                }
            }
        }
    }
}
