/*
 * Tells a perished-village listener, as soon as its component is added to a UI entity, that the
 * village has perished if the core context flag is already set. The handler is attached in
 * Initialize and detached in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPerishedVillageUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallPerishedVillageUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PerishedVillageUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // A clear flag sends nothing, so false reaches listeners only from the notify system
            // on a later change.
            if (!coreContext.isPerishedVillage)
                return;

            listener.perishedVillageUniqueStateListener.listener.IsPerishedVillageChanged(true);
        }
    }
}
