/*
 * WaveId on Core entities, marked for the project's event-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateEventListener]
    public class WaveSpawnComponent: IComponent 
    {
        public WaveId id;
    }
}
