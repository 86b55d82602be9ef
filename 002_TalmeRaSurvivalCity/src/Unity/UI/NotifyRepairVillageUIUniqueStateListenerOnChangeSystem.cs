/*
 * Broadcasts every add or removal of the repair-village UI flag to all listener entities for that
 * flag. The collector watches the base context, and listeners are read from the second context.
 * The current flag value is passed, so listeners hear false as well as true.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyRepairVillageUIUniqueStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        public NotifyRepairVillageUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.RepairVillageUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // The listener array is taken again for each collected entity, so every change in
                // a frame reaches each listener.
                var listeners = uiContext.GetGroup(UIMatcher.RepairVillageUIUniqueStateListener).GetEntities();
                foreach (var listener in listeners){
                    // Skips listeners whose component was removed after the array was taken.
                    if (listener.hasRepairVillageUIUniqueStateListener){
                        // The value is read at run time; a flag set and then cleared within one
                        // frame sends false.
                        listener.repairVillageUIUniqueStateListener.listener.IsRepairVillageUIChanged(uIEntity.isRepairVillageUI);
                    }
                }
            }
        }
    }
}
