/*
 * Broadcasts every add or removal of the remove-survivor-from-village-action flag to all listener
 * entities for that flag. Listeners come from the second context; the collector comes from the
 * base context. Unlike the initialize-time system, this passes the flag's current value, so
 * listeners hear false as well as true.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyRemoveSurvivorFromVillageActionUniqueStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        public NotifyRemoveSurvivorFromVillageActionUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.RemoveSurvivorFromVillageAction.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // The group's entities are read anew for each collected entity, so two flag
                // changes in one frame give every listener two calls.
                var listeners = uiContext.GetGroup(UIMatcher.RemoveSurvivorFromVillageActionUniqueStateListener).GetEntities();
                foreach (var listener in listeners){
                    // Skips listeners whose component was removed after the array was taken, for
                    // example by an earlier callback.
                    if (listener.hasRemoveSurvivorFromVillageActionUniqueStateListener){
                        // The flag is read at run time, not at the time of the change: if it was
                        // set and cleared within one frame, false is sent.
                        listener.removeSurvivorFromVillageActionUniqueStateListener.listener.IsRemoveSurvivorFromVillageActionChanged(uIEntity.isRemoveSurvivorFromVillageAction);
                    }
                }
            }
        }
    }
}
