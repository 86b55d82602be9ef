/*
 * Pushes a target core entity's current collider shape to a UI listener as soon as that listener's
 * ColliderStateListener component is added. The view then starts from the present state instead of
 * waiting for the next change. Initialize subscribes to the UI group's add event and TearDown
 * removes that subscription.
 */
using Entitas;
using UnityEngine;
using Game.Plugins.Decorators;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallColliderStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        [Preserve]
        public CallColliderStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ColliderStateListener);
            // Only entities that enter the group after this subscription are served; an entity
            // already holding the listener when Initialize runs gets no initial call.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.colliderStateListener.targetEntityId);

            // Nothing is sent if the target id resolves to no entity or the target has no collider
            // yet.
            if (entity != null && entity.hasCollider)
            {
                listener.colliderStateListener.listener.ColliderChanged(entity.collider.shape);
            }
        }
    }
}
