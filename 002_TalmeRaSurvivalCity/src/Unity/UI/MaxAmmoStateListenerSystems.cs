/*
 * Keeps max-ammo listeners in the UI context in step with core entities. The bundle runs a
 * reactive system that pushes MaxAmmo changes and removals to listeners keyed by the core entity's
 * id, together with CallMaxAmmoStateListenerInitializeSystem, which gives newly added listeners
 * the current amount.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MaxAmmoStateListenerSystems : Systems {
        public MaxAmmoStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                    Add(new NotifyMaxAmmoStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallMaxAmmoStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    public class NotifyMaxAmmoStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMaxAmmoStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.MaxAmmo.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Listeners are looked up by e.id.value, so entities without Id are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                // The entity's state at Execute time decides the branch, not the event kind. For
                // example, MaxAmmo added and then removed in one frame collects the entity once
                // with hasMaxAmmo false, so only MaxAmmoRemoved is sent.
                if (e.hasMaxAmmo) {
                    listeners.Clear();
                    // Copying into the reused list keeps callbacks that add or remove listener
                    // components from changing the collection being looped over.
                    listeners.AddRange(uiContext.GetEntitiesWithMaxAmmoStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        // An earlier callback may have removed this listener's component, so it is
                        // checked again.
                        if (listener.hasMaxAmmoStateListener) {
                            listener.maxAmmoStateListener.listener.MaxAmmoChanged(e.maxAmmo.amount);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMaxAmmoStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMaxAmmoStateListener) {
                            listener.maxAmmoStateListener.listener.MaxAmmoRemoved();
                        }
                    }
                }
            }
        }
    }
}
