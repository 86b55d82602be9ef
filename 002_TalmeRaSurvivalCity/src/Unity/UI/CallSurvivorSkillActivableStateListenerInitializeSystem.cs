/*
 * Reports whether the target survivor can already activate a skill as soon as a skill-activable
 * listener is added in the UI context, so the view does not wait for the next flag change.
 * Initialize subscribes to the listener group; TearDown removes the handler and needs Initialize
 * first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSkillActivableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        readonly CoreContext coreContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSurvivorSkillActivableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorSkillActivableStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.survivorSkillActivableStateListener.targetEntityId);
            // Only a set flag is reported, as true; a missing entity or a clear flag sends
            // nothing, so the view must start as not activable.
            if (entity == null) return;
            if (!entity.isSurvivorSkillActivable) return;
            listener.survivorSkillActivableStateListener.listener.IsSurvivorSkillActivableChanged(true);
        }
    }
}
