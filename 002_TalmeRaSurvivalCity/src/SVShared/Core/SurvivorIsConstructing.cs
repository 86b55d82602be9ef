/*
 * References a building entity by CoreEntityId, primary-indexed so one entity holds each id; lacks
 * the Component suffix.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class SurvivorIsConstructing : IComponent
    {
        [PrimaryEntityIndex]
        [GenerateTargetListener]
        public CoreEntityId buildingEntityId;
    }
}
