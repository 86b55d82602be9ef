/*
 * Tells UI listeners which health-bar entities are below full health whenever a core entity gains
 * or loses the full set of HealthBar, Health and MaxHealth. Each run does not send only the
 * changed entities. It rebuilds the list from the whole target group, so a listener always
 * receives the complete current set of ids.
 */
using System.Linq;
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HealthBarWithNotFullHealthAddedOrRemovedEventListenerSystem : ReactiveSystem<CoreEntity>
    {        
        IGroup<UIEntity> listenersGroup;
        IGroup<CoreEntity> targetGroup;

        public HealthBarWithNotFullHealthAddedOrRemovedEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.HealthBarWithNotFullHealthAddedOrRemovedEventListener);
            targetGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.HealthBar, CoreMatcher.Health, CoreMatcher.MaxHealth));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.HealthBar, CoreMatcher.Health, CoreMatcher.MaxHealth).AddedOrRemoved());
        }

        /// <summary>
        /// Every collected entity is accepted, including ones that just left the matcher, because a
        /// removal also changes the list to send.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            UIEntity[] listenerUiEntities = listenersGroup.GetEntities();

            // The query is deferred, and ToList runs it once per listener, giving each listener
            // its own list. For example, health 30 of 100 is kept, while 100 of 100 is left out.
            var targets = 
                targetGroup.GetEntities().Where(entity => (entity.health.value / entity.maxHealth.value) < 1.0f)
                .Select(entity => entity.id.value);

            foreach (var uiEntity in listenerUiEntities)
            {
                uiEntity.healthBarWithNotFullHealthAddedOrRemovedEventListener.listener.HealthBarWithNotFullHealthAddedOrRemoved(targets.ToList());
            }
        }
    }
}
