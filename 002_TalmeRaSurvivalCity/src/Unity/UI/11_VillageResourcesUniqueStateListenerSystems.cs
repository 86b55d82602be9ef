/*
 * Keeps UI listeners in step with the core context's unique VillageResources flag. The Notify
 * system reacts whenever the flag is set or cleared and passes its current value to every entity
 * in the UI listener group. The Call system watches that same group, so a listener added after the
 * flag was set is told about it at once. The Call system's subscription exists only between
 * Initialize and TearDown, and both children work on the core and UI contexts passed to the
 * feature constructor.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class VillageResourcesUniqueStateListenerSystems : Systems {
            /// <summary>
            /// The two child systems take the same contexts in opposite argument order; the
            /// reactive notifier handles later changes, and the initializer covers listeners that
            /// join afterwards.
            /// </summary>
            public VillageResourcesUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                  Add(new NotifyVillageResourcesUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
                  Add(new CallVillageResourcesUniqueStateListenerInitializeSystem(uiContext2, coreContext));
            }
      }

      public class NotifyVillageResourcesUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
            private readonly UIContext uiContext;

            public NotifyVillageResourcesUniqueStateListenerOnChangeSystem(CoreContext targetContext,
                  UIContext uiContext2) : base(targetContext) {
                  this.uiContext = uiContext2;
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.VillageResources.AddedOrRemoved());
            }

            /// <summary>
            /// No Id check is needed, because listeners are found through the group of all listener
            /// entities rather than by a target id.
            /// </summary>
            protected override bool Filter(CoreEntity entity) {
                  return true;
            }

            /// <summary>
            /// Each collected entity is reported once, with the flag value at execution time. A
            /// flag that is set and then cleared before this runs reaches every listener as a
            /// single false.
            /// </summary>
            protected override void Execute(List<CoreEntity> entities) {
                  foreach (var entity in entities) {
                        var listeners = uiContext.GetGroup(UIMatcher.VillageResourcesUniqueStateListener)
                              .GetEntities();
                        foreach (var listenerEntity in listeners) {
                              // This check is repeated for each listener because an earlier
                              // callback in this loop may already have removed the listener
                              // component.
                              if (listenerEntity.hasVillageResourcesUniqueStateListener) {
                                    listenerEntity.villageResourcesUniqueStateListener.listener
                                          .IsVillageResourcesChanged(entity.isVillageResources);
                              }
                        }
                  }
            }
      }

      public class CallVillageResourcesUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
            private IGroup<UIEntity> listenerGroup;
            private readonly CoreContext coreContext;
            private IContext<UIEntity> uiContext2;

            public CallVillageResourcesUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2,
                  CoreContext coreContext) {
                  this.coreContext = coreContext;
                  this.uiContext2 = uiContext2;
            }

            public void Initialize() {
                  listenerGroup = uiContext2.GetGroup(UIMatcher.VillageResourcesUniqueStateListener);
                  listenerGroup.OnEntityAdded += Execute;
            }

            public void TearDown() {
                  listenerGroup.OnEntityAdded -= Execute;
                  listenerGroup = null;
            }

            private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
                  // When the flag is not set, the new listener gets no call and keeps whatever
                  // state it started with.
                  if (!coreContext.isVillageResources) return;
                  listener.villageResourcesUniqueStateListener.listener.IsVillageResourcesChanged(true);
            }
      }
}
