/*
 * Catches up UI listeners as their DelayedShotFiredSingleGroupEventListener component is added:
 * each newly collected listener gets the shot component already on the core entity it names. Later
 * additions and removals are forwarded by the group-event system, so together the two cover
 * listeners created before and after the shot.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDelayedShotFiredSingleGroupEventListenerSystem : Entitas.ReactiveSystem<UIEntity>
    {
        global::CoreContext coreContext;

        public NotifyDelayedShotFiredSingleGroupEventListenerSystem(global::UIContext uiContext, global::CoreContext coreContext) : base (uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context)
        {
            // The plain matcher collects on addition only, so removing a listener triggers
            // nothing.
            return context.CreateCollector(global::UIMatcher.DelayedShotFiredSingleGroupEventListener);
        }

        protected override bool Filter(global::UIEntity entity)
        {
            // Drops listeners whose component was removed again between collection and this run.
            return entity.hasDelayedShotFiredSingleGroupEventListener;
        }

        protected override void Execute(System.Collections.Generic.List<global::UIEntity> entities)
        {
            foreach(var listener in entities) {
                var e = coreContext.GetEntityWithId(listener.delayedShotFiredSingleGroupEventListener.entityId);
                // An unknown entity id or an entity without a shot produces no call.
                if(e != null && e.hasDelayedShotFired) {
                    listener.delayedShotFiredSingleGroupEventListener.listener.DelayedShotFiredAdded(e.delayedShotFired);
                }
            }
        }
    }
}
