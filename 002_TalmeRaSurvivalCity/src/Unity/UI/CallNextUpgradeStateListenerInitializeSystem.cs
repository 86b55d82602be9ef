/*
 * Pushes a core entity's next building template id to a UI listener when the listener entity joins
 * the NextUpgradeStateListener group. Initialize attaches Execute to the group's add event;
 * TearDown detaches it and clears the group, so it must follow Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallNextUpgradeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;
        public CallNextUpgradeStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize () {
            this.listenerGroup = this.uiContext2.GetGroup (UIMatcher.NextUpgradeStateListener);
            this.listenerGroup.OnEntityAdded += this.Execute;
        }
        public void TearDown () {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }
        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = this.coreContext.GetEntityWithId (listener.nextUpgradeStateListener.targetEntityId);
            // Without a target entity, or without a NextUpgrade component on it, the listener is
            // not called.
            if (target != null && target.hasNextUpgrade) {
                listener.nextUpgradeStateListener.listener.NextUpgradeChanged (target.nextUpgrade.nextBuildingTemplateId);
            }
        }
    }
}
