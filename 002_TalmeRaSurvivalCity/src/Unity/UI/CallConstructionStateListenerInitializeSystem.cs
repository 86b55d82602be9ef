/*
 * Replays a target core entity's construction data to a UI listener when its
 * ConstructionStateListener component is added, so a view created after construction began still
 * shows it. The subscription lives between Initialize and TearDown, and only listeners added
 * inside that window receive the initial call.
 */
using Entitas;
using UnityEngine;
using Game.Plugins.Decorators;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallConstructionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        [Preserve]
        public CallConstructionStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.ConstructionStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.constructionStateListener.targetEntityId);

            // With no target or no Construction component nothing is sent, not even
            // ConstructionRemoved; the listener waits for a later change.
            if (entity != null && entity.hasConstruction)
            {
                // The five fields go in the same order
                // NotifyConstructionStateListenerOnChangeSystem uses, so one listener method
                // serves both the initial push and later updates.
                listener.constructionStateListener.listener.ConstructionChanged(entity.construction.buildingId, entity.construction.buildingTemplateId, entity.construction.buildingClass, entity.construction.buildStartTime, entity.construction.buildEndTime);
            }
        }
    }
}
