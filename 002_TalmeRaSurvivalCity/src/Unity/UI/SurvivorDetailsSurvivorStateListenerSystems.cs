/*
 * These systems keep SurvivorDetailsSurvivor state listeners in step with their target entities.
 * The bundle first adds the on-change notifier and then the initialize system, which sends current
 * state to new listeners. The notifier reacts when the component is added to or removed from an
 * entity that has an id. It finds that entity's listeners by the id in the listener context. It
 * then calls Changed with the coreEntityId, or Removed if the component is gone.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorDetailsSurvivorStateListenerSystems : Systems {
        public SurvivorDetailsSurvivorStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySurvivorDetailsSurvivorStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSurvivorDetailsSurvivorStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifySurvivorDetailsSurvivorStateListenerOnChangeSystem
        : ReactiveSystem<UIEntity> {
        /// <summary>
        /// This is the context that holds the listener entities. It is passed in as uiContext2,
        /// while the base class watches targetContext for changes.
        /// </summary>
        UIContext uiContext;
        /// <summary>
        /// This scratch list is reused across calls to avoid allocating. It is cleared before each
        /// fill so that listeners from the previous entity are not notified again.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorDetailsSurvivorStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SurvivorDetailsSurvivor
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Listeners are matched by the target's id, so an entity without an id could not be
            // matched to any listener.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The collector fires on both add and remove. The current state of the entity
                // decides which callback is used.
                if (e.hasSurvivorDetailsSurvivor) {
                    listeners.Clear();
                    // The loop runs over a copy of the lookup result, not the result itself.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorDetailsSurvivorStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // A listener earlier in the same loop may have removed this listener's
                        // component, so the check is repeated before the call.
                        if(listener.hasSurvivorDetailsSurvivorStateListener) { 
                            listener.survivorDetailsSurvivorStateListener.listener
                                .SurvivorDetailsSurvivorChanged((e.survivorDetailsSurvivor.coreEntityId));
                        }
                    }
                } else {
                    listeners.Clear();
                    // A removed target still has its id, so the same lookup finds the listeners
                    // that need the removal call.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorDetailsSurvivorStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasSurvivorDetailsSurvivorStateListener) { 
                            listener.survivorDetailsSurvivorStateListener.listener
                                .SurvivorDetailsSurvivorRemoved();
                        }
                    }
                }
            }
        }
    }
}
