/*
 * Sends true to each sound-muted listener entity at the moment it joins the listener group, but
 * only when sound is muted right then; an unmuted state sends nothing. Initialize attaches the
 * handler to the group's add event and TearDown detaches it. Only listeners added between those
 * two calls are served.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallSoundMutedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallSoundMutedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SoundMutedUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            if (!uIContext.isSoundMuted) {
                return;
            } 
            listener.soundMutedUniqueStateListener.listener.IsSoundMutedChanged(true);
        }
    }
}
