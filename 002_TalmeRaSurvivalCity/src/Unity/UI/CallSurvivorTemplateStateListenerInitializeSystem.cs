/*
 * On registration of a survivor template listener, looks up the target core entity and passes it
 * the current template id, so the view is filled without waiting for a change;
 * NotifySurvivorTemplateStateListenerOnChangeSystem covers changes made afterwards.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorTemplateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorTemplateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorTemplateStateListener);
            // Subscribing here rather than in the constructor keeps the handler tied to the
            // Initialize/TearDown lifecycle, and TearDown needs this field set.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var relatedEntity = coreContext
                .GetEntityWithId(listener.survivorTemplateStateListener.targetEntityId);
            // Only templateId is forwarded; a missing entity or component means no call.
            if (relatedEntity != null && relatedEntity.hasSurvivorTemplate)
            {
                listener.survivorTemplateStateListener.listener.SurvivorTemplateChanged(relatedEntity.survivorTemplate.templateId);
            }
        }
    }
}
