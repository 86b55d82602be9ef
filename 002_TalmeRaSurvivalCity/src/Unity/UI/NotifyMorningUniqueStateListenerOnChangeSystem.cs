/*
 * Tells every morning listener in the UI whether it is morning whenever the core Morning flag is
 * set or cleared. Filter accepts every collected entity, so a cleared flag is also reported, and
 * listeners are not matched by id.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyMorningUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        public NotifyMorningUniqueStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.Morning.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            return true;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                    // only one morning entity can exist max
                    var listeners = this.uiContext.GetGroup (UIMatcher.MorningUniqueStateListener).GetEntities ();
                    foreach (var listener in listeners) {
                        if (listener.hasMorningUniqueStateListener) {
                            listener.morningUniqueStateListener.listener.IsMorningChanged (e.isMorning);
                        }
                    }
            }
        }
        #endregion
    }
}
