/*
 * Gives a newly added ConstructionPausedStateListener the current paused state of its target core
 * entity by calling IsConstructionPausedChanged(true) when that target is paused. The handler is
 * attached in Initialize and detached in TearDown, which dereferences listenerGroup and so must
 * follow Initialize.
 */
using Entitas;
using UnityEngine;
using Game.Plugins.Decorators;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallConstructionPausedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        [Preserve]
        public CallConstructionPausedStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ConstructionPausedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.constructionPausedStateListener.targetEntityId);

            // Missing or unpaused targets produce no call, and an entity already holding the
            // listener when Initialize runs never gets this initial push.
            if (entity != null && entity.isConstructionPaused)
            {
                listener.constructionPausedStateListener.listener.IsConstructionPausedChanged(true);
            }
        }
    }
}
