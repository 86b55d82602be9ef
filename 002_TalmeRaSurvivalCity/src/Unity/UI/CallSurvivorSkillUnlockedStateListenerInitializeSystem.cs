/*
 * Tells a newly registered UI listener that the skill of its target core entity is unlocked.
 * Initialize hooks the group-added event of the UI listener group and TearDown unhooks it. Every
 * arrival resolves its target by id in the core context.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSkillUnlockedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSkillUnlockedStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {		
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSkillUnlockedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;	
        }

        /// <summary>
        /// The call always carries true. A target that is missing or still locked gets no call, so
        /// a locked state is not reported at registration.
        /// </summary>
        private void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSkillUnlockedStateListener.targetEntityId);
            if (e != null && e.isSurvivorSkillUnlocked) {
                listener.survivorSkillUnlockedStateListener.listener.IsSurvivorSkillUnlockedChanged(true);
            }

        }
    }
}
