/*
 * Sends a survivor's current morale value to each morale listener as it is added to the UI
 * context, so a new view does not show an empty stat until morale next changes. Initialize
 * subscribes; TearDown unsubscribes and expects Initialize to have run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorMoraleStatStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        readonly CoreContext coreContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSurvivorMoraleStatStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorMoraleStatStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.survivorMoraleStatStateListener.targetEntityId);
            // If the id matches no core entity, or the survivor has no morale stat, the listener
            // gets no call at all, not even a removal.
            if (entity == null) return;
            if (!entity.hasSurvivorMoraleStat) return;
            listener.survivorMoraleStatStateListener.listener.SurvivorMoraleStatChanged(entity.survivorMoraleStat.value);
        }
    }
}
