/*
 * When a UI entity gains a miss-and-damage listener, sends it the id of every core entity that
 * currently has both Miss and Damage, so the listener starts with the existing set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMissAndDamageGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CoreContext coreContext;
        private IGroup<CoreEntity> missAndDamageGroup;

        public NotifyMissAndDamageGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) :
            base(uiContext)
        {
            this.coreContext = coreContext;
            // The group is built once here, and Entitas keeps it current as core entities gain or
            // lose Miss and Damage, so Execute reads its members directly.
            this.missAndDamageGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Miss, CoreMatcher.Damage));
        }
    
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasMissAndDamageGroupEventListener;
        }
    
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MissAndDamageGroupEventListener);
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                var listener = e.missAndDamageGroupEventListener.listener;

                // Only Added calls are made, one per current member; an empty group sends the
                // listener nothing.
                foreach (var entity in missAndDamageGroup.GetEntities())
                {
                    listener.MissAndDamageAdded(entity.id.value);
                }
            }
        }
    }
}
