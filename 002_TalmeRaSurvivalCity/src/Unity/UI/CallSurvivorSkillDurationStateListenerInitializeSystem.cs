/*
 * Pushes the current skill duration of a target core entity to each UI listener as it registers.
 * Listeners are found through a UI group that is subscribed in Initialize and released in
 * TearDown. Each arrival resolves its core entity from the target id stored on its listener
 * component.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSkillDurationStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSkillDurationStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {		
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSkillDurationStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;	
        }

        /// <summary>
        /// If the target is absent or has no duration component, nothing is sent. The removal
        /// callback is not used at registration.
        /// </summary>
        private void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSkillDurationStateListener.targetEntityId);
            if (e != null && e.hasSurvivorSkillDuration) {
                listener.survivorSkillDurationStateListener.listener.SurvivorSkillDurationChanged(e.survivorSkillDuration.value);
            }

        }
    }
}
