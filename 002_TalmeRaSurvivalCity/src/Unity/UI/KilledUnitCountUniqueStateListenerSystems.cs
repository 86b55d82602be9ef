/*
 * Pushes the unique killed-unit count to UI listeners. A reactive system sends
 * KilledUnitCountChanged with the new value when the count component is added or replaced, and it
 * sends KilledUnitCountRemoved when the component is removed. A second system subscribes to the
 * listener group, so each listener added later immediately receives the current count, if one
 * exists.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class KilledUnitCountUniqueStateListenerSystems : Systems {
        public KilledUnitCountUniqueStateListenerSystems(StatisticsContext statisticsContext, UIContext uiContext2) {
            Add(new NotifyKilledUnitCountUniqueStateListenerOnChangeSystem(statisticsContext, uiContext2));
            Add(new CallKilledUnitCountUniqueStateListenerInitializeSystem(uiContext2, statisticsContext));
        }
    }

    public class NotifyKilledUnitCountUniqueStateListenerOnChangeSystem : ReactiveSystem<StatisticsEntity> {
        readonly UIContext uiContext;

        public NotifyKilledUnitCountUniqueStateListenerOnChangeSystem(StatisticsContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context) {
            // Replacing the count component reaches groups as a removal plus an addition, so each
            // value change is collected. Several changes in one frame collapse into one call, so
            // going 3, then 4, then 5 before Execute sends only 5.
            return context.CreateCollector(StatisticsMatcher.KilledUnitCount.AddedOrRemoved());
        }

        /// <summary>
        /// No filtering here, because removed entities must reach Execute to send the removal call.
        /// </summary>
        protected override bool Filter(StatisticsEntity entity) {
            return true;
        }

        protected override void Execute(List<StatisticsEntity> entities) {
            foreach(StatisticsEntity e in entities) {
                if(e.hasKilledUnitCount) {
                    // Listeners come from a snapshot array, and each one is checked again because
                    // an earlier callback may strip its listener component.
                    UIEntity[] uiEntities = uiContext.GetGroup(UIMatcher.KilledUnitCountUniqueStateListener).GetEntities();
                    for(int i = 0; i < uiEntities.Length; i++) {
                        UIEntity ui = uiEntities[i];
                        if(ui.hasKilledUnitCountUniqueStateListener) {
                            ui.killedUnitCountUniqueStateListener.listener.KilledUnitCountChanged(e.killedUnitCount.value);
                        }
                    }
                }
                else {
                    UIEntity[] uiEntities = uiContext.GetGroup(UIMatcher.KilledUnitCountUniqueStateListener).GetEntities();
                    for(int i = 0; i < uiEntities.Length; i++) {
                        UIEntity ui = uiEntities[i];
                        if(ui.hasKilledUnitCountUniqueStateListener) {
                            ui.killedUnitCountUniqueStateListener.listener.KilledUnitCountRemoved();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Covers listeners registered after the last change, which the reactive system would otherwise
    /// not notify until the count changes again.
    /// </summary>
    public class CallKilledUnitCountUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        readonly StatisticsContext statisticsContext;
        readonly IContext<UIEntity> uiContext2;

        public CallKilledUnitCountUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, StatisticsContext statisticsContext) {
            this.statisticsContext = statisticsContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.KilledUnitCountUniqueStateListener);
            // TearDown relies on listenerGroup set here, so Initialize has to run before TearDown.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            StatisticsEntity statisticsEntity = statisticsContext.killedUnitCountEntity;
            // With no count entity, the listener stays without a value until the count is first
            // added.
            if(statisticsEntity == null) {
                return;
            }
            
            listener.killedUnitCountUniqueStateListener.listener.KilledUnitCountChanged(statisticsEntity.killedUnitCount.value);
        }
    }
}
