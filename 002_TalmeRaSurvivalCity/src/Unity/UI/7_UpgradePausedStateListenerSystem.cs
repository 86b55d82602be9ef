/*
 * Reports whether a core entity carries the UpgradePaused flag to the UI listeners registered
 * under that entity's id. The Notify system runs on flag changes, looks up listeners through the
 * id index and passes the current flag value. The Call system hooks the listener group so
 * late-added listeners learn of a pause that is already in effect. Listeners whose target is not
 * paused receive no initial call.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class UpgradePausedStateListenerSystems : Systems {
            public UpgradePausedStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyUpgradePausedStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallUpgradePausedStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyUpgradePausedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;

            public NotifyUpgradePausedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
                  : base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.UpgradePaused.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // entity.id.value is the key for finding listeners, so an entity without an Id
                  // is skipped.
                  return entity.hasId;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // The index result is copied into a new list so the loop is unaffected by
                        // callbacks that add or remove listener components.
                        var listeners = new List<UIEntity>(
                              uiContext.GetEntitiesWithUpgradePausedStateListener(entity.id.value)
                        );
                        foreach (var listenerEntity in listeners) {
                              // This is checked again per listener because an earlier callback may
                              // have removed the component.
                              if (listenerEntity.hasUpgradePausedStateListener) {
                                    // The current flag is passed, not the triggering event. A
                                    // pause toggled on and then off before this runs yields a
                                    // single false.
                                    listenerEntity.upgradePausedStateListener.listener.IsUpgradePausedChanged(
                                          entity.isUpgradePaused);
                              }
                        }
                  }
            }
      }

      public class CallUpgradePausedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallUpgradePausedStateListenerInitializeSystem(IContext<UIEntity> uiContext2,
                  CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.UpgradePausedStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  var coreEntity = coreContext.GetEntityWithId(listener.upgradePausedStateListener.targetEntityId);
                  // A null target or an unpaused one produces no call, so the listener keeps its
                  // initial state.
                  if (coreEntity != null && coreEntity.isUpgradePaused) {
                        listener.upgradePausedStateListener.listener.IsUpgradePausedChanged(true);
                  }
            }
      }
}
