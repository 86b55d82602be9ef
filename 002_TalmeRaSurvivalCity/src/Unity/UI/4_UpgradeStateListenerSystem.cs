/*
 * Pushes each core entity's Upgrade data to the UI listeners registered for that entity's id. When
 * Upgrade is added or removed, the Notify system looks up listeners by the entity's id. It calls
 * UpgradeChanged with the start, end and resource values, or UpgradeRemoved if the component is
 * gone by the time it runs. The Call system subscribes to the listener group between Initialize
 * and TearDown, so a listener that appears while an upgrade already exists gets the current values
 * immediately.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class UpgradeStateListenerSystems : Systems {
            public UpgradeStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyUpgradeStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallUpgradeStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyUpgradeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;
            /// <summary>
            /// This shared scratch list is cleared before each fill, so one entity's listeners
            /// never leak into the next entity's notifications.
            /// </summary>
            private System.Collections.Generic.List<UIEntity> listeners = new List<UIEntity>();

            public NotifyUpgradeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(
                  targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.Upgrade.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // Listeners are looked up by entity.id.value, so entities without an Id are
                  // filtered out before Execute.
                  return entity.hasId;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // The current state decides the branch. An upgrade added then removed
                        // within one batch reports only UpgradeRemoved, and one replaced with new
                        // values reports UpgradeChanged with the latest start, end and resource.
                        if (entity.hasUpgrade) {
                              listeners.Clear();
                              // The index result is copied so listener callbacks cannot change the
                              // collection during iteration.
                              listeners.AddRange(uiContext.GetEntitiesWithUpgradeStateListener(entity.id.value));
                              foreach (var listenerEntity in listeners) {
                                    // A previous callback in this loop may have stripped the
                                    // listener component, so it is checked again for each
                                    // listener.
                                    if (listenerEntity.hasUpgradeStateListener) {
                                          listenerEntity.upgradeStateListener.listener.UpgradeChanged(
                                                entity.upgrade.startUpgrade,
                                                entity.upgrade.endUpgrade,
                                                entity.upgrade.upgradeResource);
                                    }
                              }
                        } else {
                              listeners.Clear();
                              listeners.AddRange(uiContext.GetEntitiesWithUpgradeStateListener(entity.id.value));
                              foreach (var listenerEntity in listeners) {
                                    if (listenerEntity.hasUpgradeStateListener) {
                                          listenerEntity.upgradeStateListener.listener.UpgradeRemoved();
                                    }
                              }
                        }

                  }
            }
      }

      public class CallUpgradeStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallUpgradeStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.UpgradeStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  // The listener's targetEntityId is resolved to a core entity. A missing entity
                  // or one without Upgrade gets no initial call.
                  var coreEntity = coreContext.GetEntityWithId(listener.upgradeStateListener.targetEntityId);
                  if (coreEntity != null && coreEntity.hasUpgrade) {
                        listener.upgradeStateListener.listener.UpgradeChanged(coreEntity.upgrade.startUpgrade,
                              coreEntity.upgrade.endUpgrade,
                              coreEntity.upgrade.upgradeResource);
                  }
            }
      }
}
