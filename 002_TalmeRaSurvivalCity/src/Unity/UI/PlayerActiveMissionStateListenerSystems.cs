/*
 * Reports a core entity's ActiveMission (start time, end time and success chance) to the UI
 * listeners registered under that entity's id, and replays the current mission to a listener when
 * it joins. It triggers on the same ActiveMission changes as ActiveMissionEventListenerSystem, but
 * it addresses listeners by target id instead of broadcasting to all of them.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ActiveMissionStateListenerSystems : Systems {
        public ActiveMissionStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyActiveMissionStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallActiveMissionStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifyActiveMissionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer holding a copy of the index result, so listener callbacks cannot change
        /// the set being iterated.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyActiveMissionStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.ActiveMission.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Requires an Id: listeners are matched on their target id, so a mission entity
            // without one is never reported.
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The three fields are read when this runs, so an entity collected more than once
                // in a frame still appears once and delivers its final values.
                if (e.hasActiveMission) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithActiveMissionStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasActiveMissionStateListener)
                            l.activeMissionStateListener.listener.ActiveMissionChanged(e.activeMission.startTime, e.activeMission.endTime, e.activeMission.successChance);
                } else {
                    // The removal callback carries no values, since the component is already gone
                    // when this branch runs.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithActiveMissionStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasActiveMissionStateListener)
                            l.activeMissionStateListener.listener.ActiveMissionRemoved();
                }
            }
        }
    }
    /// <summary>
    /// Replays an existing mission to a newly added listener; the notifier alone would leave it
    /// blank until the next change.
    /// </summary>
    public class CallActiveMissionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallActiveMissionStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.ActiveMissionStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = coreContext.GetEntityWithId(listener.activeMissionStateListener.targetEntityId);
            // Nothing is sent when the target id matches no entity or the target has no mission,
            // so the listener gets its first call from the notifier.
            if (e != null && e.hasActiveMission)
                listener.activeMissionStateListener.listener.ActiveMissionChanged(e.activeMission.startTime, e.activeMission.endTime, e.activeMission.successChance);
        }
    }
}
