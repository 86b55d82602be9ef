/*
 * Declares added and removed callbacks. Each receives only the village's MetaEntityId, so the
 * implementer must look up any other data it needs.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnperishedVillageOwnedByPlayerTargetListener
    {
        void UnperishedVillageOwnedByPlayerAdded(MetaEntityId entityId);
        void UnperishedVillageOwnedByPlayerRemoved(MetaEntityId entityId);
    }
}
