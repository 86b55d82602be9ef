/*
 * Unique Core component pairing an int day with a long start value, with a state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class DateComponent : IComponent
    {
        public int day;
        public long startUtcSeconds;
    }
}
