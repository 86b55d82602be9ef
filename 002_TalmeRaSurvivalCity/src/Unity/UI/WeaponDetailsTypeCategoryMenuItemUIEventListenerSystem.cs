/*
 * Tells every event listener that the set of menu items with a category type changed, handing over
 * the whole set rather than the changed entities. The observed group is wrapped once in the
 * constructor as a collection of ids, and every listener gets that same object on each batch.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WeaponDetailsTypeCategoryMenuItemUIEventListenerSystem :
        ReactiveSystem<UIEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<UIEntityId> targets;

        public WeaponDetailsTypeCategoryMenuItemUIEventListenerSystem(
            UIContext uIContext,
            UIContext uiContext2) :
            base(uIContext)
        {
            listenersGroup = uiContext2
                .GetGroup(UIMatcher.WeaponDetailsTypeCategoryMenuItemUIEventListener);
            var observedGroup = uIContext.GetGroup(UIMatcher.WeaponDetailsTypeCategoryMenuItemUI);
            this.targets = new UIEntityIdGroupWrapper(observedGroup, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.WeaponDetailsTypeCategoryMenuItemUI
                .AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Every collected entity counts, removals included, since only whether the batch
            // happened matters.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Each listener gets one call per batch, however many entities were collected. With no
            // listeners nothing happens.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.weaponDetailsTypeCategoryMenuItemUIEventListener.listener
                    .WeaponDetailsTypeCategoryMenuItemUIAddedOrRemoved(targets);
            }
        }
    }
}
