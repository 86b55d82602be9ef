/*
 * On registration of a stranger-player-info listener, passes it the display name and level of the
 * current visit entity, so its view starts filled in rather than waiting for the next change.
 * Initialize hooks the listener group's added event and TearDown unhooks it. Without a visit
 * entity, nothing is sent.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallStrangerPlayerInfoOnVisitUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        readonly UIContext uIContext;
        readonly IContext<UIEntity> uiContext2;
        IGroup<UIEntity> listenerGroup;

        public CallStrangerPlayerInfoOnVisitUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Listeners added before this subscription are not reached; only entities that enter the
        /// group later trigger Execute.
        /// </summary>
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.StrangerPlayerInfoOnVisitUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The visit state lives in uIContext, while the listeners come from uiContext2.
            var target = uIContext.strangerPlayerInfoOnVisitEntity;
            if (target == null)
                return;

            listener.strangerPlayerInfoOnVisitUniqueStateListener.listener
                .StrangerPlayerInfoOnVisitChanged(target.strangerPlayerInfoOnVisit.displayName, target.strangerPlayerInfoOnVisit.level);
          
        }
    }
}
