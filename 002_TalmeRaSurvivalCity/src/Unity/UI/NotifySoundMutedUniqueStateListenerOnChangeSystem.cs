/*
 * Reports the sound-muted flag to every registered listener each time it is set or cleared on a
 * collected entity. The bundle adds this notifier before the initializer that tells newly added
 * listeners when sound is already muted.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SoundMutedUniqueStateListenerSystems : Systems {
        public SoundMutedUniqueStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySoundMutedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSoundMutedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
    public class NotifySoundMutedUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifySoundMutedUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SoundMuted.AddedOrRemoved());
        }
        protected override bool Filter(UIEntity entity) {
            return true;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // A fresh snapshot of the listener group is taken for each changed entity, so a
                // listener added by an earlier callback in this batch is included for the next
                // entity.
                var listenerEntities = uiContext.GetGroup(UIMatcher.SoundMutedUniqueStateListener).GetEntities();
                foreach (var listenerEntity in listenerEntities) {
                    if (listenerEntity.hasSoundMutedUniqueStateListener) {
                        // Passes the flag as it reads now. Muting and then unmuting before the run
                        // sends false once per listener for that entity.
                        listenerEntity.soundMutedUniqueStateListener.listener.IsSoundMutedChanged(e.isSoundMuted);
                    }
                }
            }
        }
    }
}
