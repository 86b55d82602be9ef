/*
 * Keeps UI listeners in step with the single game-over statistics entity. One reactive system
 * reacts to that component being added, replaced or removed. It then pushes either all seven
 * fields or a removal call to every listener. Another system hooks the listener group, so a
 * listener added later gets the current values at once. Together they let a listener see the
 * current state when it registers and each change after that.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class GameOverStatisticsUniqueStateListenerSystems : Systems {
        public GameOverStatisticsUniqueStateListenerSystems(StatisticsContext statisticsContext, UIContext uiContext2) {
            Add(new NotifyGameOverStatisticsUniqueStateListenerOnChangeSystem(statisticsContext, uiContext2));
            Add(new CallGameOverStatisticsUniqueStateListenerInitializeSystem(uiContext2, statisticsContext));
        }
    }

    public class NotifyGameOverStatisticsUniqueStateListenerOnChangeSystem : ReactiveSystem<StatisticsEntity> {
        readonly UIContext uiContext;

        public NotifyGameOverStatisticsUniqueStateListenerOnChangeSystem(StatisticsContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<StatisticsEntity> GetTrigger(IContext<StatisticsEntity> context) {
            // AddedOrRemoved also collects replacements, because Entitas reports a replace to
            // groups as a removal followed by an addition.
            return context.CreateCollector(StatisticsMatcher.GameOverStatistics.AddedOrRemoved());
        }

        /// <summary>
        /// Returns true so that entities that just lost the component still pass and trigger
        /// GameOverStatisticsRemoved.
        /// </summary>
        protected override bool Filter(StatisticsEntity entity) {
            return true;
        }

        protected override void Execute(List<StatisticsEntity> entities) {
            foreach(StatisticsEntity e in entities) {
                // The branch follows the state at Execute time, so a component added and then
                // removed within one frame gives listeners only the removal call.
                if(e.hasGameOverStatistics) {
                    // GetEntities returns a snapshot array, so listeners that add or remove
                    // listener entities during a callback do not disturb the loop.
                    UIEntity[] uiEntities = uiContext.GetGroup(UIMatcher.GameOverStatisticsUniqueStateListener).GetEntities();
                    for(int i = 0; i < uiEntities.Length; i++) {
                        UIEntity ui = uiEntities[i];
                        // An earlier callback in this loop may have removed this entity's listener
                        // component, so it is checked before use.
                        if(ui.hasGameOverStatisticsUniqueStateListener) {
                            ui.gameOverStatisticsUniqueStateListener.listener.GameOverStatisticsChanged(
                                e.gameOverStatistics.killGoalLootLevel,
                                e.gameOverStatistics.totalKilledUnits,
                                e.gameOverStatistics.totalKilledUnitsExperience,
                                e.gameOverStatistics.firstNightExperience,
                                e.gameOverStatistics.survivedDays,
                                e.gameOverStatistics.survivedDaysMultiplier,
                                e.gameOverStatistics.playerExperience);
                        }
                    }
                }
                else {
                    UIEntity[] uiEntities = uiContext.GetGroup(UIMatcher.GameOverStatisticsUniqueStateListener).GetEntities();
                    for(int i = 0; i < uiEntities.Length; i++) {
                        UIEntity ui = uiEntities[i];
                        if(ui.hasGameOverStatisticsUniqueStateListener) {
                            ui.gameOverStatisticsUniqueStateListener.listener.GameOverStatisticsRemoved();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Gives each newly registered listener the current values at once, since the reactive system
    /// above fires only on changes to the statistics component.
    /// </summary>
    public class CallGameOverStatisticsUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        readonly StatisticsContext statisticsContext;
        readonly IContext<UIEntity> uiContext2;

        public CallGameOverStatisticsUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, StatisticsContext statisticsContext) {
            this.statisticsContext = statisticsContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GameOverStatisticsUniqueStateListener);
            // OnEntityAdded also fires when the listener component is replaced, so a swapped-in
            // listener receives the current values too.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            StatisticsEntity statisticsEntity = statisticsContext.gameOverStatisticsEntity;
            // No game-over entity yet means there is nothing to report; the listener then waits
            // for the reactive system's first call.
            if(statisticsEntity == null) {
                return;
            }
            
            listener.gameOverStatisticsUniqueStateListener.listener.GameOverStatisticsChanged(
                statisticsEntity.gameOverStatistics.killGoalLootLevel,
                statisticsEntity.gameOverStatistics.totalKilledUnits,
                statisticsEntity.gameOverStatistics.totalKilledUnitsExperience,
                statisticsEntity.gameOverStatistics.firstNightExperience,
                statisticsEntity.gameOverStatistics.survivedDays,
                statisticsEntity.gameOverStatistics.survivedDaysMultiplier,
                statisticsEntity.gameOverStatistics.playerExperience);
        }
    }
}
