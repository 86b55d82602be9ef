/*
 * Template id on Core entities, unindexed, marked for state-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class WeatherComponent : IComponent
    {
        public TemplateId templateId;
    }
}
