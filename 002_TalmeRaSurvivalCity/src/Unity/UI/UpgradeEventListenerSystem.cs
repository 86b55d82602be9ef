/*
 * Notifies every UI upgrade-event listener whenever any core entity gains or loses Upgrade. For
 * each batch, it hands each listener the same targets object, built around the core group of
 * entities that have Upgrade. The object is passed instead of the changed entities themselves.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
      public class UpgradeEventListenerSystem : ReactiveSystem<CoreEntity> {
            readonly IGroup<UIEntity> listenersGroup;
            readonly ICollection<TalmeRa.SurvivalCity.SVShared.CoreEntityId> targets;
            public UpgradeEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext) {
                  listenersGroup = uiContext.GetGroup(UIMatcher.UpgradeEventListener);
                  IGroup<CoreEntity> group = coreContext.GetGroup(CoreMatcher.Upgrade);
                  // The wrapper is created once over the Upgrade group and reused for every
                  // notification.
                  this.targets = new CoreEntityIdGroupWrapper(group, coreContext);
            }

            protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
                  return context.CreateCollector(CoreMatcher.Upgrade.AddedOrRemoved());
            }

            protected override bool Filter(CoreEntity entity) {
                  return true;
            }

            /// <summary>
            /// The collected entities are not read. A batch of any size triggers exactly one call
            /// per listener, so three upgrades changing in one frame produce one
            /// UpgradeAddedOrRemoved per listener.
            /// </summary>
            protected override void Execute(List<CoreEntity> entities) {
                  var listeners = listenersGroup.GetEntities();
                  foreach (var listener in listeners) {
                        listener.upgradeEventListener.listener.UpgradeAddedOrRemoved(targets);
                  }
            }
      }
}
