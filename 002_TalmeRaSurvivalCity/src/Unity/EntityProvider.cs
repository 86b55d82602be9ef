/*
 * Passes its target entity on to a set of serialized child behaviours, so setting or removing one
 * provider retargets every child in the array.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class EntityProvider : EntityBehaviour
    {
        /// <summary>
        /// Child behaviours assigned in the inspector. Each one gets the same target.
        /// </summary>
        [SerializeField] private EntityBehaviour[] entityViews;

        protected override void EntitySet(CoreEntityId newEntityId)
        {
            foreach (var entityView in entityViews)
            {
                entityView.SetTarget(newEntityId);
            }
        }

        protected override void EntityRemoved(CoreEntityId oldEntityId)
        {
            foreach (var entityView in entityViews)
            {
                entityView.RemoveTarget();
            }
        }
    }
}
