/*
 * Reports changes to the skill-active flag on core entities to the UI listeners keyed to those
 * entities' ids. The reactive base collects entities whose flag was set or cleared and keeps only
 * those that have an id. On execution, each entity's current flag is forwarded to every matching
 * listener.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSkillActiveStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;

        public NotifySurvivorSkillActiveStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillActive.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Listeners are looked up by id value, so an entity without an id has no listeners to
            // reach and is dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                // The loop walks a copy, so a callback that adds or removes listener components
                // cannot change the collection being walked.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithSurvivorSkillActiveStateListener(e.id.value));
                
                foreach (var l in listeners) {

                    // A listener whose component was removed by an earlier callback in the same
                    // pass is skipped.
                    if (l.hasSurvivorSkillActiveStateListener) {
                        l.survivorSkillActiveStateListener.listener.IsSurvivorSkillActiveChanged(e.isSurvivorSkillActive);
                    }


                }
            }
        }
    }
}
