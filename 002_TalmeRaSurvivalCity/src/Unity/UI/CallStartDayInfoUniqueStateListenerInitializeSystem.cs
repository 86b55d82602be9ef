/*
 * Catches each start-day-info listener as it is added to its group and passes it the value held on
 * the unique start-day-info entity, if that entity exists. This brings late-registered views up to
 * date. Later additions, replacements and removals reach them through the matching notify system
 * instead.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallStartDayInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallStartDayInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StartDayInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var uniqueEntity = uIContext.startDayInfoEntity;
            if (uniqueEntity == null) {
                return;
            } 
            listener.startDayInfoUniqueStateListener.listener.StartDayInfoChanged(uniqueEntity.startDayInfo.value);
        }
    }
}
