/*
 * Gives each UI listener the current night statistics as soon as its listener component is added,
 * so a new view starts with data. Initialize subscribes Execute to the listener group's add event
 * and TearDown removes that subscription. Execute reads the single night statistics entity from
 * the target context and passes on its four values.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallNightStatisticsUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallNightStatisticsUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.NightStatisticsUniqueStateListener);
            // Only entities added after this subscription trigger Execute; listeners already in
            // the group when Initialize runs get no call.
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity targetEntity = uIContext.nightStatisticsEntity;
            
            // Before any night statistics entity exists, the new listener gets no call.
            if (targetEntity == null) {
                return;
            }
            
            listener.nightStatisticsUniqueStateListener.listener.NightStatisticsChanged(
                targetEntity.nightStatistics.killedUnitsDuringNight, 
                targetEntity.nightStatistics.gainedExperienceDuringNight,
                targetEntity.nightStatistics.playerExperienceAtNightStart,
                targetEntity.nightStatistics.playerLevelAtNightStart
            );
        }
    }
}
