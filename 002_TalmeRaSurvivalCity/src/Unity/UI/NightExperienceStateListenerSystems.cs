/*
 * Delivers night-experience values to UI listeners bound to a specific statistics entity id. A
 * reactive system looks up the listeners indexed under each changed entity's id. It sends them the
 * value and targetId, or a removal call. A second system sends a new listener the current value of
 * its target, found through the listener's targetEntityId, as soon as the listener registers.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NightExperienceStateListenerSystems : Systems {
        public NightExperienceStateListenerSystems(StatisticsContext statisticsContext, UIContext uiContext2) {
            Add(new NotifyNightExperienceStateListenerOnChangeSystem(statisticsContext, uiContext2));
            Add(new CallNightExperienceStateListenerInitializeSystem(uiContext2, statisticsContext));
        }
    }

    public class NotifyNightExperienceStateListenerOnChangeSystem : ReactiveSystem<StatisticsEntity> {
        readonly UIContext uiContext;
        /// <summary>
        /// Reusable buffer for the indexed lookup result, so listener callbacks that change the
        /// index do not alter the set being iterated.
        /// </summary>
        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyNightExperienceStateListenerOnChangeSystem(StatisticsContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context) {
            return context.CreateCollector(StatisticsMatcher.NightExperience.AddedOrRemoved());
        }

        protected override bool Filter(StatisticsEntity entity) {
            // Listeners are found by the entity's id, so entities without an Id are dropped; an
            // entity that loses its Id before Execute gives its listeners no call.
            return entity.hasId;
        }

        protected override void Execute(List<StatisticsEntity> entities) {
            foreach(StatisticsEntity e in entities) {
                if(e.hasNightExperience) {
                    listeners.Clear();
                    // Only listeners indexed under this entity's id are notified; an entity with
                    // id 7 reaches only listeners whose targetEntityId is 7.
                    listeners.AddRange(uiContext.GetEntitiesWithNightExperienceStateListener(e.id.value));
                    foreach(UIEntity ui in listeners) {
                        if(ui.hasNightExperienceStateListener) {
                            ui.nightExperienceStateListener.listener.NightExperienceChanged(e.nightExperience.value, e.nightExperience.targetId);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithNightExperienceStateListener(e.id.value));
                    foreach(UIEntity ui in listeners) {
                        if(ui.hasNightExperienceStateListener) {
                            ui.nightExperienceStateListener.listener.NightExperienceRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallNightExperienceStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        readonly StatisticsContext statisticsContext;
        readonly IContext<UIEntity> uiContext2;

        public CallNightExperienceStateListenerInitializeSystem(IContext<UIEntity> uiContext2, StatisticsContext statisticsContext) {
            this.statisticsContext = statisticsContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.NightExperienceStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // Looks the target up by id. If the target does not exist or has no NightExperience
            // yet, nothing is sent, and the reactive system supplies the value once it appears.
            StatisticsEntity targetEntity = statisticsContext.GetEntityWithId(listener.nightExperienceStateListener.targetEntityId);
            if(targetEntity != null && targetEntity.hasNightExperience) {
                listener.nightExperienceStateListener.listener.NightExperienceChanged(targetEntity.nightExperience.value, targetEntity.nightExperience.targetId);
            }
        }
    }
}
