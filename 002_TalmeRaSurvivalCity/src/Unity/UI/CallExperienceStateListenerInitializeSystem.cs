/*
 * Sends a newly added ExperienceStateListener the current experience value of its target core
 * entity, looked up by id, so the listener starts in sync;
 * NotifyExperienceStateListenerOnChangeSystem reports later changes and removals. Initialize
 * subscribes to the listener group, and TearDown unsubscribes and drops it.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    public class CallExperienceStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;

        private IContext<UIEntity> uiContext;

        public CallExperienceStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            this.listenerGroup = uiContext.GetGroup(UIMatcher.ExperienceStateListener);
            this.listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= Execute;
            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = this.coreContext.GetEntityWithId(listener.experienceStateListener.targetEntityId);
            // An unknown target, or one without Experience, produces no call; ExperienceRemoved is
            // never sent from here.
            if (entity != null && entity.hasExperience)
            {
                listener.experienceStateListener.listener.ExperienceChanged(entity.experience.value);
            }
        }
    }
}
