/*
 * Tells UI listeners registered for a core entity's id whether that entity carries the
 * UpgradeFinished flag. The Notify system collects entities whose flag was set or cleared and
 * passes each listener the flag's current value. The Call system, active between Initialize and
 * TearDown, tells a newly added listener about the flag only if its target already has the flag
 * set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class UpgradeFinishedStateListenerSystems : Systems {
            public UpgradeFinishedStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyUpgradeFinishedStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallUpgradeFinishedStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyUpgradeFinishedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;

            public NotifyUpgradeFinishedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
                  : base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.UpgradeFinished.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // The listener index is keyed by entity.id.value, so entities lacking an Id are
                  // dropped.
                  return entity.hasId;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // A fresh list is built for every entity, copying the index result so
                        // callbacks that change listener components do not affect the iteration.
                        var listeners =
                              new List<UIEntity>(uiContext.GetEntitiesWithUpgradeFinishedStateListener(entity.id.value)
                              );
                        foreach (var listenerEntity in listeners) {
                              // This is re-checked because a preceding callback may have removed
                              // this listener's component.
                              if (listenerEntity.hasUpgradeFinishedStateListener) {
                                    // The flag value is read at execution time, so a flag set and
                                    // then cleared in one batch reaches listeners as false.
                                    listenerEntity.upgradeFinishedStateListener.listener.IsUpgradeFinishedChanged(
                                          entity.isUpgradeFinished);
                              }
                        }
                  }
            }
      }

      public class CallUpgradeFinishedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallUpgradeFinishedStateListenerInitializeSystem(IContext<UIEntity> uiContext2,
                  CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.UpgradeFinishedStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  var coreEntity = coreContext.GetEntityWithId(listener.upgradeFinishedStateListener.targetEntityId);
                  // When the target is missing or the flag is clear, no call is made, so the
                  // listener keeps its starting state.
                  if (coreEntity != null && coreEntity.isUpgradeFinished) {
                        listener.upgradeFinishedStateListener.listener.IsUpgradeFinishedChanged(true);
                  }
            }
      }
}
