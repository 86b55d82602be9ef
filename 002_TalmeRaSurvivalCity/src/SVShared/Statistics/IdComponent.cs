/*
 * Gives Statistics entities a StatisticsEntityId; the primary index maps each id to one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    [Statistics]
    public class IdComponent : IComponent
    {
        [PrimaryEntityIndex]
        public StatisticsEntityId value;
    }
}
