/*
 * Pushes the start-day info value to every listener when the component is added or replaced, and
 * sends a removal call when it is taken off. The bundle adds this notifier first and the
 * initializer second, so listeners created after the value exists still get it.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class StartDayInfoUniqueStateListenerSystems : Systems {
        public StartDayInfoUniqueStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyStartDayInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallStartDayInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
    public class NotifyStartDayInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyStartDayInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // Replacing the value also triggers this collector, so listeners see every new value
            // and not just the first.
            return context.CreateCollector(UIMatcher.StartDayInfo.AddedOrRemoved());
        }
        protected override bool Filter(UIEntity entity) {
            return true;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The component is tested at run time. An entity collected because of a removal
                // but given the component again before the run is treated as changed.
                if (e.hasStartDayInfo) {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.StartDayInfoUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if (listenerEntity.hasStartDayInfoUniqueStateListener) {
                            // Passes the value as it stands when the system runs, not as it was
                            // when the change happened.
                            listenerEntity.startDayInfoUniqueStateListener.listener.StartDayInfoChanged(e.startDayInfo.value);
                        }
                    }
                } else {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.StartDayInfoUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities) {
                        if (listenerEntity.hasStartDayInfoUniqueStateListener) {
                            // Removal is signalled without a value, so listeners must clear
                            // whatever they showed.
                            listenerEntity.startDayInfoUniqueStateListener.listener.StartDayInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
