/*
 * Brings a newly registered critical-hit listener up to date. When a UI entity gains or replaces
 * its CriticalHitAndDamageGroupEventListener, it is told the id of every core entity currently
 * holding CriticalHit and Damage. Later changes reach it only through the group event system, so
 * without this replay a listener added mid-fight would never hear about hits that already exist.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyCriticalHitAndDamageGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        readonly CoreContext coreContext;

        readonly IGroup<CoreEntity> criticalHitAndDamageGroup;

        public NotifyCriticalHitAndDamageGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
            criticalHitAndDamageGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.CriticalHit, CoreMatcher.Damage));
        }

        /// <summary>
        /// The listener may be removed between collection and execution, so entities that no longer
        /// have it are skipped.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {         
            return entity.hasCriticalHitAndDamageGroupEventListener;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.CriticalHitAndDamageGroupEventListener);
        }

        protected override void Execute(List<UIEntity> entities)
        {           
            foreach (var uiEntity in entities)
            {            
                CoreEntity[] entitiesToUpdate = criticalHitAndDamageGroup.GetEntities();
                foreach (var entity in entitiesToUpdate)
                {
                    uiEntity.criticalHitAndDamageGroupEventListener.listener.CriticalHitAndDamageAdded(entity.id.value);
                }
            }
        }        
    }
}
