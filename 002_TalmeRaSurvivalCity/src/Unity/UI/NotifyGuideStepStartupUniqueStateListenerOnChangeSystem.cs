/*
 * Relays guide-step-startup changes on tutorial entities to every UI entity in the matching
 * listener group. The collector gathers entities whose component was added, replaced or removed
 * between runs. Execute then sends the current value, or a removed call once the component is
 * gone. If the value is replaced twice before one run, the entity is collected once and listeners
 * see only the latest value.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyGuideStepStartupUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> {

        UIContext uiContext;

        public NotifyGuideStepStartupUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) {
            return context.CreateCollector(TutorialMatcher.GuideStepStartup.AddedOrRemoved());
        }

        /// <summary>
        /// Entities that lost the component must pass too, so that listeners hear about the
        /// removal.
        /// </summary>
        protected override bool Filter(TutorialEntity entity) {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities) {
            foreach(var e in entities) {
                if (e.hasGuideStepStartup) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.GuideStepStartupUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        // A listener's callback can remove the component from a later entity in
                        // the array, so each entity is checked again before use.
                        if(!listenerEntity.hasGuideStepStartupUniqueStateListener)continue;
                        listenerEntity.guideStepStartupUniqueStateListener.listener.GuideStepStartupChanged(e.guideStepStartup.value);
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.GuideStepStartupUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasGuideStepStartupUniqueStateListener)continue;
                        listenerEntity.guideStepStartupUniqueStateListener.listener.GuideStepStartupRemoved();
                    }
                }
            }
        }
    }
}
