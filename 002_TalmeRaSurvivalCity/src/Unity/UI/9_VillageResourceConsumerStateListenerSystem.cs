/*
 * Signals to UI listeners, keyed by core entity id, whether that entity carries the
 * VillageResourceConsumer flag. The Notify system reacts to the flag being set or cleared and
 * passes the current value to each listener found through the id index. The Call system, hooked to
 * the listener group between Initialize and TearDown, tells a newly added listener about the flag
 * only when its target already has it set.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class VillageResourceConsumerStateListenerSystems : Systems {
            public VillageResourceConsumerStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyVillageResourceConsumerStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallVillageResourceConsumerStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyVillageResourceConsumerStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;

            public NotifyVillageResourceConsumerStateListenerOnChangeSystem(CoreContext targetContext,
                  UIContext uiContext2) : base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.VillageResourceConsumer.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // The lookup uses entity.id.value, so entities with no Id are excluded.
                  return entity.hasId;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // The matching listeners are copied into a new list each time, so
                        // callbacks that change listener components do not disturb iteration.
                        var listeners =
                              new List<UIEntity>(
                                    uiContext.GetEntitiesWithVillageResourceConsumerStateListener(entity.id.value)
                              );
                        foreach (var listenerEntity in listeners) {
                              // An earlier callback may have removed this component, so it is
                              // checked again for each listener.
                              if (listenerEntity.hasVillageResourceConsumerStateListener) {
                                    // The flag value at execution time is reported. If the flag is
                                    // set and then cleared before this runs, listeners see only
                                    // false.
                                    listenerEntity.villageResourceConsumerStateListener.listener
                                          .IsVillageResourceConsumerChanged(entity.isVillageResourceConsumer);
                              }
                        }
                  }
            }
      }

      public class CallVillageResourceConsumerStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallVillageResourceConsumerStateListenerInitializeSystem(IContext<UIEntity> uiContext2,
                  CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.VillageResourceConsumerStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  var coreEntity =
                        coreContext.GetEntityWithId(listener.villageResourceConsumerStateListener.targetEntityId);
                  // A missing target, or one without the flag, produces no initial call.
                  if (coreEntity != null && coreEntity.isVillageResourceConsumer) {
                        listener.villageResourceConsumerStateListener.listener.IsVillageResourceConsumerChanged(true);
                  }
            }
      }
}
