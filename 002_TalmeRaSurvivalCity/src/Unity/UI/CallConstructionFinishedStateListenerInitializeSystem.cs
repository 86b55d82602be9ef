/*
 * Sends IsConstructionFinishedChanged(true) to a UI listener the moment its
 * ConstructionFinishedStateListener component is added, if the target core entity is already
 * finished. Initialize subscribes to the group's add event and TearDown removes it again, so
 * TearDown needs Initialize to have run first.
 */
using Entitas;
using UnityEngine;
using Game.Plugins.Decorators;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallConstructionFinishedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        [Preserve]
        public CallConstructionFinishedStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ConstructionFinishedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.constructionFinishedStateListener.targetEntityId);

            // A target that is missing or not finished gets no call at all, so a new listener must
            // treat silence as false.
            if (entity != null && entity.isConstructionFinished)
            {
                listener.constructionFinishedStateListener.listener.IsConstructionFinishedChanged(true);
            }
        }
    }
}
