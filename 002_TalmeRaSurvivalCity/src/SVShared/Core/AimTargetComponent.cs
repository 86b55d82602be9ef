/*
 * Core component storing a target entity id; this index is not primary, so many entities can share
 * one target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class AimTargetComponent : IComponent
    {
        [EntityIndex]
        public CoreEntityId entityId;
    }
}
