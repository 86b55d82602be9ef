/*
 * Relays each core entity's WalkDirection value to the UI listeners registered for that entity's
 * id. The Notify system collects entities whose WalkDirection was added or removed. It looks up
 * the listeners indexed by the entity's id and calls WalkDirectionChanged with the current value,
 * or WalkDirectionRemoved when the component is gone. The Call system hooks the listener group, so
 * a listener added after the direction was set resolves its target with GetEntityWithId and
 * receives the current value straight away.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class WalkDirectionStateListenerSystems : Systems {
            public WalkDirectionStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyWalkDirectionStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallWalkDirectionStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyWalkDirectionStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;
            /// <summary>
            /// This buffer is reused for every lookup and cleared before each fill, so no listeners
            /// carry over from the previous entity.
            /// </summary>
            private System.Collections.Generic.List<UIEntity> listeners = new List<UIEntity>();

            public NotifyWalkDirectionStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
                  base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.WalkDirection.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // The listener lookup is keyed by entity.id.value, so an entity without an Id
                  // cannot be matched and is dropped here.
                  return entity.hasId;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // The branch follows the state at execution time, not the triggering
                        // event. A direction added and then removed before this runs yields only
                        // WalkDirectionRemoved. One removed and then re-added yields
                        // WalkDirectionChanged with the new value.
                        if (entity.hasWalkDirection) {
                              listeners.Clear();
                              // The matches are copied so that callbacks which add or remove
                              // listener components do not alter the collection being looped over.
                              listeners.AddRange(uiContext.GetEntitiesWithWalkDirectionStateListener(entity.id.value));
                              foreach (var listenerEntity in listeners) {
                                    // This is re-checked because an earlier listener's callback
                                    // may have removed this entity's listener component.
                                    if (listenerEntity.hasWalkDirectionStateListener) {
                                          listenerEntity.walkDirectionStateListener.listener.WalkDirectionChanged(
                                                entity.walkDirection.value);
                                    }
                              }
                        } else {
                              listeners.Clear();
                              listeners.AddRange(uiContext.GetEntitiesWithWalkDirectionStateListener(entity.id.value));
                              foreach (var listenerEntity in listeners) {
                                    if (listenerEntity.hasWalkDirectionStateListener) {
                                          listenerEntity.walkDirectionStateListener.listener.WalkDirectionRemoved();
                                    }
                              }
                        }

                  }
            }
      }

      public class CallWalkDirectionStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallWalkDirectionStateListenerInitializeSystem(IContext<UIEntity> uiContext2,
                  CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.WalkDirectionStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  // targetEntityId names the core entity this listener follows. If that entity is
                  // missing or has no direction yet, no call is made and the listener waits for
                  // the Notify system.
                  var coreEntity = coreContext.GetEntityWithId(listener.walkDirectionStateListener.targetEntityId);
                  if (coreEntity != null && coreEntity.hasWalkDirection) {
                        listener.walkDirectionStateListener.listener.WalkDirectionChanged(
                              coreEntity.walkDirection.value);
                  }
            }
      }
}
