/*
 * Gives each newly collected EquippedByTargetListener the equipment state that already exists for
 * its target, so it is not limited to events raised after it was added.
 * EquippedByTargetListenerSystem reports later changes with the same EquippedByAdded call.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    using System.Collections.Generic;

    using Entitas;

    public class NotifyEquippedByTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        private CoreContext coreContext;

        public NotifyEquippedByTargetListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.EquippedByTargetListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            // An entity can lose the listener component between collection and Execute, so such
            // entities are dropped.
            return entity.hasEquippedByTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listener in entities)
            {
                // Lookup goes through the EquippedBy index with the target id; when nothing is
                // found, the listener gets no call.
                var entity = this.coreContext.GetEntityWithEquippedBy(listener.equippedByTargetListener.targetEntityId);

                if (entity != null)
                {
                    listener.equippedByTargetListener.listener.EquippedByAdded(entity.id.value, entity.equippedBy);
                }
            }
        }
    }
}
