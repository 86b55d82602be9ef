/*
 * Broadcasts every add or removal of the remove-survivor-from-village UI flag to all listener
 * entities for that flag. The collector watches the base context, and listeners are read from the
 * second context. The flag's current value is passed, so listeners are told both true and false.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyRemoveSurvivorFromVillageUIUniqueStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        public NotifyRemoveSurvivorFromVillageUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.RemoveSurvivorFromVillageUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // The listener array is taken again for each collected entity; each change in a
                // frame gives every listener one call.
                var listeners = uiContext.GetGroup(UIMatcher.RemoveSurvivorFromVillageUIUniqueStateListener).GetEntities();
                foreach (var listener in listeners){
                    // Skips listeners whose component has gone since the array was taken, for
                    // example after an earlier callback.
                    if (listener.hasRemoveSurvivorFromVillageUIUniqueStateListener){
                        // The value is read when the system runs, so a flag set and then cleared
                        // in one frame sends false.
                        listener.removeSurvivorFromVillageUIUniqueStateListener.listener.IsRemoveSurvivorFromVillageUIChanged(uIEntity.isRemoveSurvivorFromVillageUI);
                    }
                }
            }
        }
    }
}
