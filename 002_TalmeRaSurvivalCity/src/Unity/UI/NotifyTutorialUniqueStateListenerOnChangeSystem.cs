/*
 * Tells every UI entity in the tutorial listener group whenever the tutorial flag is set or
 * cleared on a tutorial entity. Changes are collected between runs, and Execute sends each
 * entity's current flag to each listener.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyTutorialUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> {

        UIContext uiContext;

        public NotifyTutorialUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) {
            return context.CreateCollector(TutorialMatcher.Tutorial.AddedOrRemoved());
        }

        protected override bool Filter(TutorialEntity entity) {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities) {
            foreach(var e in entities) {
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasTutorialUniqueStateListener)continue;
                        // Adding the flag sends true and removing it sends false; if the flag is
                        // set and then cleared within one run, listeners get only false.
                        listenerEntity.tutorialUniqueStateListener.listener.IsTutorialChanged(e.isTutorial);
                    }
                }
            }
        }
    }
}
