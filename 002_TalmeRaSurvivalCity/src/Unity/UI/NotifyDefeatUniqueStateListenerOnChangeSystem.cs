/*
 * Sends defeat changes to every UI listener in the DefeatUniqueStateListener group: the restart
 * cost when a defeat is present, a removal notice when it is gone. Both directions of the trigger
 * reach Execute because Filter passes every entity, and the branch is chosen by whether the entity
 * still has the component at run time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDefeatUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;

        public NotifyDefeatUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved so that removal of the defeat also reaches Execute.
            return context.CreateCollector(CoreMatcher.Defeat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Example: Defeat added then removed in the same frame leaves hasDefeat false here, so
            // listeners get only DefeatRemoved and never see the cost.
            foreach (CoreEntity entity in entities) {
                // Add / Change
                if(entity.hasDefeat) {
                    var listeners = uiContext.GetGroup(global::UIMatcher.DefeatUniqueStateListener).GetEntities();
                    foreach(UIEntity listener in listeners) {
                        // Re-checked because a callback earlier in this loop may have removed this
                        // listener's component.
                        if(listener.hasDefeatUniqueStateListener) {
                            listener.defeatUniqueStateListener.listener.DefeatChanged(entity.defeat.nightRestartCosts);
                        }
                    }
                // Remove
                } else {
                    var listeners = uiContext.GetGroup(global::UIMatcher.DefeatUniqueStateListener).GetEntities();
                    foreach(UIEntity listener in listeners) {
                        if(listener.hasDefeatUniqueStateListener) {
                            listener.defeatUniqueStateListener.listener.DefeatRemoved();
                        }
                    }
                }
            }
        }
    }
}
