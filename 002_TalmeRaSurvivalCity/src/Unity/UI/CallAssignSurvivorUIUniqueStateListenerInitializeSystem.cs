/*
 * Tells each AssignSurvivorUI listener entity added after Initialize that the flag is already set,
 * so a view created later matches the current state.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallAssignSurvivorUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallAssignSurvivorUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AssignSurvivorUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // TearDown relies on Initialize having run, as the group is assigned only there.
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // A cleared flag sends nothing, so listeners never hear false from here.
            if (!uIContext.isAssignSurvivorUI)
                return;

            listener.assignSurvivorUIUniqueStateListener.listener.IsAssignSurvivorUIChanged(true);
        }
    }
}
