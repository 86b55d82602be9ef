/*
 * References a building entity by CoreEntityId, primary-indexed so one entity per id, with state
 * and target listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class SurvivorIsGatheringComponent : IComponent
    {
        [PrimaryEntityIndex]
        [GenerateTargetListener]
        public CoreEntityId buildingEntityId;
    }
}
