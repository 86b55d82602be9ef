/*
 * When a UI entity gains a shot-fired group event listener, this replays every core entity
 * currently holding ShotFired to it through ShotFiredAdded, so the listener starts with the full
 * set. Later additions and removals arrive through ShotFiredGroupEventListenerSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyShotFiredGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private CoreContext coreContext;
        private IGroup<CoreEntity> shotFiredGroup;

        public NotifyShotFiredGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) :
            base(uiContext)
        {
            this.coreContext = coreContext;
            // The group is fetched once in the constructor and kept, so each Execute reads its
            // membership at that time.
            this.shotFiredGroup = this.coreContext.GetGroup(CoreMatcher.ShotFired);
        }


        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ShotFiredGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasShotFiredGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listener in entities)
            {
                // GetEntities is read for each listener, so two listeners created in the same
                // frame each receive the whole set.
                var groupEntities = shotFiredGroup.GetEntities();
                foreach (var entity in groupEntities)
                {
                    listener.shotFiredGroupEventListener.listener.ShotFiredAdded(entity.id.value, entity.shotFired);
                }
            }
        }
    }
}
