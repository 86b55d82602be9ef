/*
 * Reports each addition or removal of the Evening flag to every UI entity with
 * EveningUniqueStateListener, passing the flag's current value. Listeners are not keyed by id, so
 * the whole listener group is read instead of an index.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyEveningUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyEveningUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Evening.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Removals must pass too, since they carry the switch back to false.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var listeners = this.uiContext.GetGroup(UIMatcher.EveningUniqueStateListener).GetEntities();

                foreach (var listener in listeners)
                {
                    // Skips listeners whose component was removed by an earlier callback in this
                    // loop.
                    if (listener.hasEveningUniqueStateListener)
                    {
                        listener.eveningUniqueStateListener.listener.IsEveningChanged(entity.isEvening);
                    }
                }
            }
        }
    }
}
