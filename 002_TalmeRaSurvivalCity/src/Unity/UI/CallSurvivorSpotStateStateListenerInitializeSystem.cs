/*
 * Pushes the current survivor spot state to a UI listener as soon as its listener component
 * appears, so a view registered after the value was set still starts from it; the target is
 * resolved in the core context by the listener's targetEntityId.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorSpotStateStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorSpotStateStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Initialize must run before TearDown, which unsubscribes through this field and would
            // otherwise dereference null.
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorSpotStateStateListener);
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
                .GetEntityWithId(listener.survivorSpotStateStateListener.targetEntityId);
            // An unknown id, or a target lacking the component, produces no call, so the listener
            // keeps whatever it already showed.
            if (relatedEntity != null && relatedEntity.hasSurvivorSpotState)
            {
                listener.survivorSpotStateStateListener.listener.SurvivorSpotStateChanged(relatedEntity.survivorSpotState.value);
            }
        }
    }
}
