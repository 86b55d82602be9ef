/*
 * Single callback passing a collection of input entity ids, not core ones, on a target add or
 * remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITargetCoreEntityEventListener
    {
        void TargetCoreEntityAddedOrRemoved(ICollection<InputEntityId> inputEntities);
    }
}
