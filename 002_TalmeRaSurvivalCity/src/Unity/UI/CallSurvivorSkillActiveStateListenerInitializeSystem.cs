/*
 * Sends each newly registered UI listener the skill-active flag of its target core entity.
 * Initialize hooks the added event of the listener group and TearDown unhooks it, so only
 * listeners that arrive between the two are served. Later changes to the flag are reported by the
 * matching notify system.
 */
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSkillActiveStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup = null;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallSurvivorSkillActiveStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {		
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorSkillActiveStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;	
        }

        /// <summary>
        /// Only true is ever passed. A target that is missing or has the flag cleared gets no call
        /// at all.
        /// </summary>
        private void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            CoreEntity e = coreContext.GetEntityWithId(listener.survivorSkillActiveStateListener.targetEntityId);
            if (e != null && e.isSurvivorSkillActive) {
                listener.survivorSkillActiveStateListener.listener.IsSurvivorSkillActiveChanged(true);
            }

        }
    }
}
