/*
 * Reports move delay changes on core entities to the UI listeners registered for each entity's id.
 * Entities whose MoveDelay was added or removed are collected, Filter keeps those with an id, and
 * Execute sends either the current value or a removal notice, depending on whether the component
 * is present when it runs.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyMoveDelayStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared before each fill, so no new list is allocated per entity; it
        /// still holds old listeners between runs.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity> ();
        public NotifyMoveDelayStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.MoveDelay.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            // both AddedOrRemoved 
            return entity.hasId;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The component's presence at run time, not the kind of event, picks the branch: a
                // delay added and then removed before this runs yields MoveDelayRemoved.
                if (e.hasMoveDelay) {
                    this.listeners.Clear ();
                    this.listeners.AddRange (this.uiContext.GetEntitiesWithMoveDelayStateListener (e.id.value));
                    for (int i = 0; i < this.listeners.Count; i++) {
                        var listener = this.listeners[i];
                        if (listener.hasMoveDelayStateListener) {
                            listener.moveDelayStateListener.listener.MoveDelayChanged (e.moveDelay.value);
                        }
                    }
                } else {
                    this.listeners.Clear ();
                    this.listeners.AddRange (this.uiContext.GetEntitiesWithMoveDelayStateListener (e.id.value));
                    for (int i = 0; i < this.listeners.Count; i++) {
                        var listener = this.listeners[i];
                        if (listener.hasMoveDelayStateListener) {
                            listener.moveDelayStateListener.listener.MoveDelayRemoved ();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
