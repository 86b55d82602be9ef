/*
 * Notifies every night listener in the UI when the core Night component is added or removed,
 * sending the night id while it exists and a removal notice otherwise. Filter accepts all
 * collected entities, since listeners are found through the whole listener group, not by an entity
 * id.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyNightUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        public NotifyNightUniqueStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.Night.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            return true;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // Presence at run time picks the branch, so a night removed before this runs is
                // reported as NightRemoved even if it was collected on addition.
                if (e.hasNight) {
                    // only one night (or nightstart) entity can exist max
                    var listeners = this.uiContext.GetGroup (UIMatcher.NightUniqueStateListener).GetEntities ();
                    foreach (var listener in listeners) {
                        if (listener.hasNightUniqueStateListener) {
                            listener.nightUniqueStateListener.listener.NightChanged (e.night.id);
                        }
                    }
                } else {
                    // With several collected entities, listeners see each one in turn and keep the
                    // last entity's outcome.
                    var listeners = this.uiContext.GetGroup (UIMatcher.NightUniqueStateListener).GetEntities ();
                    foreach (var listener in listeners) {
                        if (listener.hasNightUniqueStateListener) {
                            listener.nightUniqueStateListener.listener.NightRemoved ();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
