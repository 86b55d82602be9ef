/*
 * Relays every change of the perished village flag in the core context to all matching UI
 * listeners, sending the flag's current value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPerishedVillageUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyPerishedVillageUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PerishedVillage.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Always true, so a removal, which leaves the entity without the flag, is still
            // delivered as false.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var listeners = uiContext.GetGroup(UIMatcher.PerishedVillageUniqueStateListener).GetEntities();
                foreach (var listener in listeners)
                {
                    // Listeners stripped of their component during an earlier callback in this
                    // loop are skipped.
                    if (listener.hasPerishedVillageUniqueStateListener)
                        listener.perishedVillageUniqueStateListener.listener.IsPerishedVillageChanged(e.isPerishedVillage);
                }
            }
        }
    }
}
