/*
 * Empty Unique Core flag, held by at most one entity, with state-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][Unique][GenerateStateListener]
    public class DayWeatherComponent : IComponent
    {
    }
}
