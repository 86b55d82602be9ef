/*
 * Broadcasts changes to the CancelMissionUI flag to every listener in the second context, once per
 * collected entity during Execute.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyCancelMissionUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        readonly UIContext uiContext;
        
        public NotifyCancelMissionUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.CancelMissionUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            return true;
        }

        protected override void Execute(List<UIEntity> entities) {            
            foreach (var entity in entities) {                
                var listeners = uiContext.GetGroup(UIMatcher.CancelMissionUIUniqueStateListener).GetEntities();
                foreach (var listener in listeners) {
                    if (listener.hasCancelMissionUIUniqueStateListener) {
                        // Sends the flag as it stands when Execute runs: true after an addition,
                        // false after a removal. The check skips listeners whose component was
                        // dropped by an earlier callback.
                        listener.cancelMissionUIUniqueStateListener.listener.IsCancelMissionUIChanged(entity.isCancelMissionUI);
                    }
                }
            }
        }
    }
}
