/*
 * Notifies every registered UI spot-event listener whenever any core entity gains or loses a
 * survivor spot. Unlike the id-keyed systems, no single target is involved. Each listener receives
 * the whole collection of spotted entity ids, built from the core group of entities that have a
 * spot.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.Core;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorSpotEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        /// <summary>
        /// This is created once in the constructor, and the same object is handed to listeners on
        /// every notification.
        /// </summary>
        private ICollection<CoreEntityId> targets = null;

        public SurvivorSpotEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {      
            this.listenersGroup = uiContext.GetGroup(UIMatcher.SurvivorSpotEventListener);
            var group = coreContext.GetGroup(CoreMatcher.SurvivorSpot);
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorSpot.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Every collected entity passes, including entities without an id.
            return true;
        }

        /// <summary>
        /// This makes one call per listener per execution, however many entities changed. The
        /// collected list itself is not read; listeners get the full collection instead.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var l in listeners) {
                l.survivorSpotEventListener.listener.SurvivorSpotAddedOrRemoved(targets);
            }
        }
    }
}
