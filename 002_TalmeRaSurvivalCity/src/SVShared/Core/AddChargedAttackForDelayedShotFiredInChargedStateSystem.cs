/*
 * Marks a charger as making a charged attack when a delayed shot it fired is collected while it
 * holds ChargedState and isn't Dead. Each DelayedShotFired entity is compared by instigator id
 * against every charger in the group. A shot from a charger outside the group, because it is not
 * charged or is dead, sets nothing.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddChargedAttackForDelayedShotFiredInChargedStateSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<CoreEntity> chargerGroup;

        public AddChargedAttackForDelayedShotFiredInChargedStateSystem(CoreContext coreContext) : base(coreContext)
        {
            // Only living chargers already in ChargedState can be matched, so a shot fired before
            // the charged phase begins never turns into a charged attack.
            chargerGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Charger, CoreMatcher.ChargedState).
                NoneOf(CoreMatcher.Dead));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.DelayedShotFired);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDelayedShotFired; 
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                foreach (var charger in chargerGroup.GetEntities())
                {    
                    // The nested loop costs shots × chargers per run. Several shots from one
                    // charger in the same batch set a flag that is already true, which has no
                    // further effect.
                    if (charger.id.value == entity.delayedShotFired.instigatorEntityId)
                    { 
                        charger.isChargedAttack = true;
                    }
                }
            }
        }
    }
}
