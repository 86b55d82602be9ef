/*
 * Gives each UI listener the pending-activation flag of its target core entity as soon as the
 * listener registers. Initialize subscribes to the UI group of entities that carry the listener
 * component, and TearDown unsubscribes, so Initialize must run first. Each arrival in the group
 * triggers one lookup of the target by id.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSkillActivationPendingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSkillActivationPendingStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSkillActivationPendingStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// Runs once for each UI entity that enters the group. No call is made when the target id
        /// matches no core entity or when the flag is off, so only true is ever sent.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSkillActivationPendingStateListener.targetEntityId);
            if (e != null && e.isSurvivorSkillActivationPending)
            {
                listener.survivorSkillActivationPendingStateListener.listener.IsSurvivorSkillActivationPendingChanged(true);
            }
        }
    }
}
