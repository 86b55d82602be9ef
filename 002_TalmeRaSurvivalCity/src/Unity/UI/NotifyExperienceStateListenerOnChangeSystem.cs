/*
 * Forwards each addition or removal of Experience on a core entity to the UI listeners indexed
 * under that entity's id. Execute runs over the entities collected since the last run and,
 * depending on whether Experience is present then, sends the current value through
 * ExperienceChanged or calls ExperienceRemoved.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyExperienceStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        /// <summary>
        /// Reusable copy of the indexed listeners, cleared before each fill, so callbacks that
        /// change listener components do not alter the set being enumerated.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        private UIContext uiContext;

        public NotifyExperienceStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Experience.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are indexed by id.value, so entities lacking Id are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: Experience of 120 on entity id 4 sends ExperienceChanged(120) to the
                // listeners under 4; if the component was removed before Execute, they get
                // ExperienceRemoved instead.
                if (entity.hasExperience)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithExperienceStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        // A listener can lose its component during an earlier callback in this
                        // loop, so it is checked first.
                        if (listener.hasExperienceStateListener)
                        {
                            listener.experienceStateListener.listener.ExperienceChanged(entity.experience.value);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(this.uiContext.GetEntitiesWithExperienceStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasExperienceStateListener)
                        {
                            listener.experienceStateListener.listener.ExperienceRemoved();
                        }
                    }
                }
            }
        }
    }
}
