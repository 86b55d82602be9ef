/*
 * Base class for behaviours bound to one core entity. It turns target changes into paired
 * EntitySet and EntityRemoved calls, so subclasses never see a new target while the old one is
 * still attached.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class EntityBehaviour : MonoBehaviour
    {
        protected CoreEntityId EntityId { get; private set; }
        
        public void SetTarget(CoreEntityId entityId)
        {
            // Setting the same id again is a no-op, so no listener is registered twice.
            if (EntityId == entityId)
                return;
            
            if (EntityId != CoreEntityId.Empty)
                RemoveTarget();

            EntityId = entityId;
            EntitySet(entityId);
        }

        /// <summary>
        /// The id is cleared before EntityRemoved runs, so subclasses get the old id only through
        /// the argument.
        /// </summary>
        public void RemoveTarget()
        {
            var oldEntityId = EntityId;
            EntityId = CoreEntityId.Empty;
            EntityRemoved(oldEntityId);
        }

        protected abstract void EntitySet(CoreEntityId newEntityId);
        protected abstract void EntityRemoved(CoreEntityId oldEntityId);
    }
}
