/*
 * Sends the current tutorial final village to each UI listener entity as it joins the listener
 * group, so late listeners start with the existing data. The unique tutorial entity's component is
 * unpacked into building, survivor and consumable data, the same three arguments the change
 * notifier passes. Initialize subscribes to the group's add event and TearDown unsubscribes.
 */
using Entitas;

// namespace
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallTutorialFinalVillageUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        readonly TutorialContext tutorialContext;
        readonly IContext<UIEntity> uiContext2;

        public CallTutorialFinalVillageUniqueStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, TutorialContext tutorialContext) {
            this.tutorialContext = tutorialContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.TutorialFinalVillageUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var e = tutorialContext.tutorialFinalVillageEntity;
            // If no final village is set, the call is skipped.
            if(e==null)return;
            listener.tutorialFinalVillageUniqueStateListener.listener.TutorialFinalVillageChanged(e.tutorialFinalVillage.buildingsData,
                e.tutorialFinalVillage.survivorsData, e.tutorialFinalVillage.consumableData);
        }
    }
}
