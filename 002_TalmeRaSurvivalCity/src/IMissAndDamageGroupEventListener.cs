/*
 * Listener called with a core entity id when miss-and-damage data is added or removed.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface IMissAndDamageGroupEventListener
    {
        void MissAndDamageAdded(CoreEntityId entityId);
        void MissAndDamageRemoved(CoreEntityId entityId);
    }
}
