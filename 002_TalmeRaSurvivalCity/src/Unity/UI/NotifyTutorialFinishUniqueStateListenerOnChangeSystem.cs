/*
 * Tells every UI entity in the tutorial-finish listener group when the tutorial context's finish
 * flag is set or cleared on any tutorial entity. The collector gathers flag changes between runs.
 * Execute passes each entity's current flag to every listener, so there is no separate removal
 * branch.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyTutorialFinishUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> {

        UIContext uiContext;

        public NotifyTutorialFinishUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) {
            return context.CreateCollector(TutorialMatcher.TutorialFinish.AddedOrRemoved());
        }

        protected override bool Filter(TutorialEntity entity) {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities) {
            foreach(var e in entities) {
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialFinishUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasTutorialFinishUniqueStateListener)continue;
                        // The flag is the payload: adding it sends true and removing it sends
                        // false, so one call covers both cases.
                        listenerEntity.tutorialFinishUniqueStateListener.listener.IsTutorialFinishChanged(e.isTutorialFinish);
                    }
                }
            }
        }
    }
}
