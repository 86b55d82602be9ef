/*
 * Reports next player milestone changes on core entities to the UI listeners registered under each
 * entity's id. Entities whose NextPlayerMilestone was added or removed are collected and must have
 * an id to pass Filter; Execute then sends the current value, or a removal notice when the
 * component is gone by the time it runs.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyNextPlayerMilestoneStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Buffer reused for every entity and cleared before filling, so callbacks that alter
        /// listener components do not change the list being walked.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity> ();
        public NotifyNextPlayerMilestoneStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.NextPlayerMilestone.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            // both AddedOrRemoved 
            return entity.hasId;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                if (e.hasNextPlayerMilestone) {
                    this.listeners.Clear ();
                    this.listeners.AddRange (this.uiContext.GetEntitiesWithNextPlayerMilestoneStateListener (e.id.value));
                    for (int i = 0; i < this.listeners.Count; i++) {
                        var listener = this.listeners[i];
                        if (listener.hasNextPlayerMilestoneStateListener) {
                            listener.nextPlayerMilestoneStateListener.listener.NextPlayerMilestoneChanged (e.nextPlayerMilestone.value);
                        }
                    }
                } else {
                    this.listeners.Clear ();
                    this.listeners.AddRange (this.uiContext.GetEntitiesWithNextPlayerMilestoneStateListener (e.id.value));
                    // Listeners are copied into the buffer before any call, and each is rechecked
                    // for its component because an earlier callback may have removed it.
                    for (int i = 0; i < this.listeners.Count; i++) {
                        var listener = this.listeners[i];
                        if (listener.hasNextPlayerMilestoneStateListener) {
                            listener.nextPlayerMilestoneStateListener.listener.NextPlayerMilestoneRemoved ();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
