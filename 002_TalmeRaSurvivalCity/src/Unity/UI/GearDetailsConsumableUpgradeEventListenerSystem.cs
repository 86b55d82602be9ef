/*
 * Broadcasts to every listener entity in the second context whenever any entity in the first
 * context gains or loses GearDetailsConsumableUpgrade. Each listener receives the same targets
 * collection instead of the changed entities. That collection is built once in the constructor
 * from the group of entities holding the component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GearDetailsConsumableUpgradeEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<UIEntityId> targets;

        public GearDetailsConsumableUpgradeEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.GearDetailsConsumableUpgradeEventListener);

            var group = uIContext.GetGroup(UIMatcher.GearDetailsConsumableUpgrade);
            targets = new UIEntityIdGroupWrapper(group, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsConsumableUpgrade.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // One call per listener per batch, whatever the number of collected entities; the
            // batch contents are not read.
            var listeners = listenersGroup.GetEntities();
            foreach(var listener in listeners)
            {
                listener.gearDetailsConsumableUpgradeEventListener.listener.GearDetailsConsumableUpgradeAddedOrRemoved(targets);
            }
        }
    }
}
