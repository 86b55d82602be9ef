/*
 * Hands implementers the whole collection of core entity ids in one call per ruin add-or-remove
 * notification.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IRuinEventListener
    {
        void RuinAddedOrRemoved(ICollection<CoreEntityId> coreEntities);
    }
}
