/*
 * Single callback passing the collection of command entity ids on a start-morning command add or
 * remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartMorningCommandEventListener
    {
        void StartMorningCommandAddedOrRemoved(ICollection<CommandEntityId> commandEntities);
    }
}
