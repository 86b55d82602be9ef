/*
 * Broadcasts the unique Village component of the core context to every UI village listener. The
 * Notify system reacts when Village is added or removed and calls VillageChanged with the village
 * and owner ids, or VillageRemoved. Listeners are not tied to a target id; the whole listener
 * group is notified. The Call system gives a listener that joins while a village exists the
 * current ids immediately, using the context's villageEntity rather than an id lookup.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class VillageUniqueStateListenerSystems : Systems {
            public VillageUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyVillageUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallVillageUniqueStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyVillageUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;

            public NotifyVillageUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
                  : base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.Village.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  // Every collected entity passes, since listeners are taken from the group of all
                  // listener entities and no id lookup is involved.
                  return true;
            }

            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        // The branch depends on whether the component is present when this runs. A
                        // village removed and re-added in the same batch reports only
                        // VillageChanged with the new ids.
                        if (entity.hasVillage) {
                              // GetEntities yields every listener entity in the group; each one
                              // receives the same village data.
                              var listeners = uiContext.GetGroup(UIMatcher.VillageUniqueStateListener).GetEntities();
                              foreach (var listenerEntity in listeners) {
                                    // This is re-checked because a previous listener's callback
                                    // may have removed this entity's listener component.
                                    if (listenerEntity.hasVillageUniqueStateListener) {
                                          listenerEntity.villageUniqueStateListener.listener.VillageChanged(
                                                entity.village.villageId,
                                                entity.village.ownerPlayerId);
                                    }
                              }
                        } else {
                              var listeners = uiContext.GetGroup(UIMatcher.VillageUniqueStateListener).GetEntities();
                              foreach (var listenerEntity in listeners) {
                                    if (listenerEntity.hasVillageUniqueStateListener) {
                                          listenerEntity.villageUniqueStateListener.listener.VillageRemoved();
                                    }
                              }
                        }
                  }
            }
      }

      public class CallVillageUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallVillageUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2,
                  CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.VillageUniqueStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  // villageEntity is the holder of the unique Village component. When none exists,
                  // the new listener gets no call.
                  var coreEntity = coreContext.villageEntity;
                  if (coreEntity == null) return;
                  listener.villageUniqueStateListener.listener.VillageChanged(coreEntity.village.villageId,
                        coreEntity.village.ownerPlayerId);
            }
      }
}
