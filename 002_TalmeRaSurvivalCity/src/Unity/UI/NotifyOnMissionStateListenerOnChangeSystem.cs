/*
 * Reports mission assignment changes on core entities to the UI listeners registered under each
 * entity's id. Entities whose OnMission component was added or removed are collected and kept by
 * Filter only if they have an id; Execute sends the current mission id, or OnMissionRemoved when
 * the component is absent at run time.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyOnMissionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Shared buffer reused for each entity; it is cleared before each fill and keeps its old
        /// contents between runs.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity> ();
        public NotifyOnMissionStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.OnMission.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            // both AddedOrRemoved 
            return entity.hasId;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The branch is chosen from the entity's state when Execute runs; for example, an
                // entity put on a mission and taken off it before then yields only
                // OnMissionRemoved.
                if (e.hasOnMission) {
                    this.listeners.Clear ();
                    this.listeners.AddRange (this.uiContext.GetEntitiesWithOnMissionStateListener (e.id.value));
                    for (int i = 0; i < this.listeners.Count; i++) {
                        var listener = this.listeners[i];
                        if (listener.hasOnMissionStateListener) {
                            listener.onMissionStateListener.listener.OnMissionChanged (e.onMission.missionId);
                        }
                    }
                } else {
                    this.listeners.Clear ();
                    this.listeners.AddRange (this.uiContext.GetEntitiesWithOnMissionStateListener (e.id.value));
                    for (int i = 0; i < this.listeners.Count; i++) {
                        var listener = this.listeners[i];
                        if (listener.hasOnMissionStateListener) {
                            listener.onMissionStateListener.listener.OnMissionRemoved ();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
