/*
 * Forwards the UpgradeCost of each core entity to the UI listeners keyed by that entity's id. The
 * Notify system reacts to the component being added or removed, fetches the matching listeners
 * through the id index and calls UpgradeCostChanged with the cost or UpgradeCostRemoved. The Call
 * system attaches to the listener group's OnEntityAdded event, so a listener registered after a
 * cost exists receives it without waiting for another change; TearDown detaches it again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class UpgradeCostStateListenerSystems : Systems {
            public UpgradeCostStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyUpgradeCostStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallUpgradeCostStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyUpgradeCostStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;
            /// <summary>
            /// This buffer is reused across entities and emptied before every AddRange, so each
            /// entity notifies only its own listeners.
            /// </summary>
            private System.Collections.Generic.List<UIEntity> listeners = new List<UIEntity>();

            public NotifyUpgradeCostStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
                  : base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.UpgradeCost.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // Without an Id there is no key for the listener lookup, so such entities are
                  // skipped.
                  return entity.hasId;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // The branch reflects the component's presence when this runs. If the cost
                        // was removed and added again before execution, listeners receive
                        // UpgradeCostChanged with the newer cost and never see the removal.
                        if (entity.hasUpgradeCost) {
                              listeners.Clear();
                              // The listeners are copied out of the index so that callbacks
                              // changing listener components cannot disturb this loop.
                              listeners.AddRange(uiContext.GetEntitiesWithUpgradeCostStateListener(entity.id.value));
                              foreach (var listenerEntity in listeners) {
                                    // This is re-checked per listener because earlier callbacks
                                    // may have removed the component.
                                    if (listenerEntity.hasUpgradeCostStateListener) {
                                          listenerEntity.upgradeCostStateListener.listener.UpgradeCostChanged(
                                                entity.upgradeCost.cost);
                                    }
                              }
                        } else {
                              listeners.Clear();
                              listeners.AddRange(uiContext.GetEntitiesWithUpgradeCostStateListener(entity.id.value));
                              foreach (var listenerEntity in listeners) {
                                    if (listenerEntity.hasUpgradeCostStateListener) {
                                          listenerEntity.upgradeCostStateListener.listener.UpgradeCostRemoved();
                                    }
                              }
                        }
                  }
            }
      }

      public class CallUpgradeCostStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallUpgradeCostStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.UpgradeCostStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  // If the target entity has not been created yet, or has no cost, the listener
                  // gets nothing here and relies on a later change notification.
                  var coreEntity = coreContext.GetEntityWithId(listener.upgradeCostStateListener.targetEntityId);
                  if (coreEntity != null && coreEntity.hasUpgradeCost) {
                        listener.upgradeCostStateListener.listener.UpgradeCostChanged(coreEntity.upgradeCost.cost);
                  }
            }
      }
}
