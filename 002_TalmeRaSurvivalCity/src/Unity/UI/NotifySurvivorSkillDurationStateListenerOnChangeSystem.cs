/*
 * Tells UI listeners when a core entity's skill duration is added or removed. The reactive base
 * collects entities whose duration component was added or removed and drops those without an id.
 * At execution it checks whether the component is present now: if so, each listener keyed to the
 * entity's id gets the value; if not, each gets the removal call.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSkillDurationStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;
        /// <summary>
        /// A reused buffer for the listener lookup. It is cleared before each fill, so listeners of
        /// one entity never carry over to the next.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorSkillDurationStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillDuration.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                
                // The state is read at execution rather than at the moment of change. Example: if
                // the entity with id 7 gains a duration and then loses it before this system runs,
                // its listeners receive only SurvivorSkillDurationRemoved.
                if (e.hasSurvivorSkillDuration)
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSkillDurationStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        // This skips a listener whose component was removed by a callback earlier
                        // in this loop.
                        if (l.hasSurvivorSkillDurationStateListener)
                        {
                            l.survivorSkillDurationStateListener.listener.SurvivorSkillDurationChanged(e.survivorSkillDuration.value);
                        }
                    }
                }
                else
                {
                    this.listeners.Clear();
                    this.listeners.AddRange(uiContext.GetEntitiesWithSurvivorSkillDurationStateListener(e.id.value));

                    foreach (var l in listeners)
                    {
                        if (l.hasSurvivorSkillDurationStateListener)
                        {
                            l.survivorSkillDurationStateListener.listener.SurvivorSkillDurationRemoved();
                        }
                    }
                }

            }
        }
    }
}
