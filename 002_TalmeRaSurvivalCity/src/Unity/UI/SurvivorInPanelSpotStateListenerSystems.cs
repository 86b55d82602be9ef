/*
 * These systems keep SurvivorInPanelSpot state listeners in step with their target entities. The
 * bundle runs the on-change notifier and then the initialize system, which sends current state to
 * new listeners. The notifier reacts when the component is added to or removed from an entity that
 * has an id. It finds that entity's listeners by id and calls Changed with the spot value, or
 * Removed if the component is gone.
 */
using Entitas;
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;


namespace TalmeRa.SurvivalCity.Unity.UI {
    public class SurvivorInPanelSpotStateListenerSystems : Systems {
        public SurvivorInPanelSpotStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifySurvivorInPanelSpotStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSurvivorInPanelSpotStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifySurvivorInPanelSpotStateListenerOnChangeSystem
        : ReactiveSystem<UIEntity> {
        /// <summary>
        /// The listener entities are looked up in this context, uiContext2. Changes are collected
        /// from targetContext.
        /// </summary>
        UIContext uiContext;
        /// <summary>
        /// This scratch list is shared by all calls and cleared before each fill, so no listener
        /// carries over from one target to the next.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorInPanelSpotStateListenerOnChangeSystem(
            UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.SurvivorInPanelSpot
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // Listeners are keyed by the target's id, so entities without one are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The same trigger covers add and remove. The current state of the entity chooses
                // which callback to send.
                if (e.hasSurvivorInPanelSpot) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorInPanelSpotStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // The check is repeated because an earlier callback in this loop may have
                        // removed this listener's component.
                        if(listener.hasSurvivorInPanelSpotStateListener) { 
                            listener.survivorInPanelSpotStateListener.listener
                                .SurvivorInPanelSpotChanged((e.survivorInPanelSpot.value));
                        }
                    }
                } else {
                    listeners.Clear();
                    // A target that lost the component still has its id, so its listeners can
                    // still be found for the removal call.
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorInPanelSpotStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasSurvivorInPanelSpotStateListener) { 
                            listener.survivorInPanelSpotStateListener.listener
                                .SurvivorInPanelSpotRemoved();
                        }
                    }
                }
            }
        }
    }
}
