/*
 * Relays tutorial final village changes on tutorial entities to every UI entity in the matching
 * listener group. The collector gathers entities whose component was added, replaced or removed
 * between runs. Execute unpacks the component's building, survivor and consumable data into one
 * changed call per listener, or sends a removed call once the component is gone. Two replacements
 * before one run produce one call carrying the second set of data.
 */
using System.Collections.Generic;
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class NotifyTutorialFinalVillageUniqueStateListenerOnChangeSystem : ReactiveSystem<TutorialEntity> {

        UIContext uiContext;

        public NotifyTutorialFinalVillageUniqueStateListenerOnChangeSystem(TutorialContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context) {
            return context.CreateCollector(TutorialMatcher.TutorialFinalVillage.AddedOrRemoved());
        }

        /// <summary>
        /// Entities without the component still pass, so that removals reach listeners.
        /// </summary>
        protected override bool Filter(TutorialEntity entity) {
            return true;
        }

        protected override void Execute(List<TutorialEntity> entities) {
            foreach(var e in entities) {
                if (e.hasTutorialFinalVillage) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialFinalVillageUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        // The listener is checked again because a callback for an earlier listener
                        // may have removed its component.
                        if(!listenerEntity.hasTutorialFinalVillageUniqueStateListener)continue;
                        // All three parts come from the same component instance, so they describe
                        // one consistent village.
                        listenerEntity.tutorialFinalVillageUniqueStateListener.listener.TutorialFinalVillageChanged(
                            e.tutorialFinalVillage.buildingsData, e.tutorialFinalVillage.survivorsData, e.tutorialFinalVillage.consumableData);
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.TutorialFinalVillageUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if(!listenerEntity.hasTutorialFinalVillageUniqueStateListener)continue;
                        listenerEntity.tutorialFinalVillageUniqueStateListener.listener.TutorialFinalVillageRemoved();
                    }
                }
            }
        }
    }
}
