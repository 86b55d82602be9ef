/*
 * Reports set or cleared mission-successful flags on core entities to the UI listeners registered
 * for each entity's id. Filter keeps collected entities that have an id, and Execute sends the
 * flag's value as it stands at run time.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyMissionSuccessfulStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        public NotifyMissionSuccessfulStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.MissionSuccessful.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            return entity.hasId;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // Copying the index result gives a fixed list, so callbacks may change listener
                // components mid-loop; the check below skips listeners that have since lost
                // theirs.
                var listeners = new List<UIEntity> (this.uiContext.GetEntitiesWithMissionSuccessfulStateListener (e.id.value));
                foreach (var listener in listeners) {
                    if (listener.hasMissionSuccessfulStateListener) {
                        listener.missionSuccessfulStateListener.listener.IsMissionSuccessfulChanged (e.isMissionSuccessful);
                    }
                }
            }
        }
        #endregion
    }
}
