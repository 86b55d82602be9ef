/*
 * Core component holding a start and end GameTime plus an Income, with both event and state
 * listeners requested.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class BeingGatheredComponent : IComponent
    {
        public GameTime startTime;
        public GameTime endTime;
        public Income gatherIncome;
    }
}
