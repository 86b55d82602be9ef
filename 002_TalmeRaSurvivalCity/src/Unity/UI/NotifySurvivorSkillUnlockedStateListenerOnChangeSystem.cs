/*
 * Reports changes to the skill-unlocked flag on core entities to the UI listeners registered for
 * those entities' ids. Entities are collected when the flag is set or cleared and are kept only if
 * they have an id. Each one's current flag, true or false, is then sent to every listener found
 * for its id.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorSkillUnlockedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {		
        private UIContext uiContext;

        public NotifySurvivorSkillUnlockedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSkillUnlocked.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
        
            foreach (var e in entities) {
            
                // Listeners are copied first, so callbacks that change listener components do not
                // disturb this loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithSurvivorSkillUnlockedStateListener(e.id.value));
                
                foreach (var l in listeners) {

                    // This guards against a listener losing its component during an earlier
                    // callback in the same pass.
                    if (l.hasSurvivorSkillUnlockedStateListener) {
                        l.survivorSkillUnlockedStateListener.listener.IsSurvivorSkillUnlockedChanged(e.isSurvivorSkillUnlocked);
                    }


                }
            }
        }
    }
}
