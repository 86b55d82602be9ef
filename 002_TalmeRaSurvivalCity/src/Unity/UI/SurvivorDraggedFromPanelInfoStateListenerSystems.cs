/*
 * These systems keep SurvivorDraggedFromPanelInfo state listeners in step with their target
 * entities. The bundle adds the on-change notifier and then the initialize system, which sends
 * current state to listeners as they are created. The notifier reacts when the component is added
 * to or removed from any entity that has an id. It finds that entity's listeners by id in the
 * listener context and sends either the source panel spot id or a removal call.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorDraggedFromPanelInfoStateListenerSystems : Systems {
        public SurvivorDraggedFromPanelInfoStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySurvivorDraggedFromPanelInfoStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSurvivorDraggedFromPanelInfoStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifySurvivorDraggedFromPanelInfoStateListenerOnChangeSystem
        : ReactiveSystem<UIEntity> {
        /// <summary>
        /// This is the listener context, passed in as uiContext2. The base class watches
        /// targetContext.
        /// </summary>
        UIContext uiContext;
        /// <summary>
        /// This scratch list is reused across entities and batches. Clearing it before each fill
        /// stops listeners of one entity from being notified for the next one.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorDraggedFromPanelInfoStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SurvivorDraggedFromPanelInfo
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // An entity without an id cannot be matched to listeners, so it is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The collector fires on both add and remove, so the current state of the entity
                // chooses between Changed and Removed.
                if (e.hasSurvivorDraggedFromPanelInfo) {
                    listeners.Clear();
                    // Listeners are copied into the scratch list before the loop starts, so the
                    // loop walks over that copy.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorDraggedFromPanelInfoStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // An earlier callback in this loop may have stripped this listener's
                        // component, so it is checked again before the call.
                        if(listener.hasSurvivorDraggedFromPanelInfoStateListener) { 
                            listener.survivorDraggedFromPanelInfoStateListener.listener
                                .SurvivorDraggedFromPanelInfoChanged((e.survivorDraggedFromPanelInfo.fromSurvivorPanelSpotId));
                        }
                    }
                } else {
                    listeners.Clear();
                    // The entity keeps its id after losing the component, so the same lookup finds
                    // the listeners that need the removal call.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorDraggedFromPanelInfoStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasSurvivorDraggedFromPanelInfoStateListener) { 
                            listener.survivorDraggedFromPanelInfoStateListener.listener
                                .SurvivorDraggedFromPanelInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
