/*
 * Records the target and instigator ids of a shot on Core entities, with group event and state
 * listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateGroupEventListener][GenerateStateListener]
    public class ShotFiredComponent : IComponent
    {
        public CoreEntityId targetEntityId;
        public CoreEntityId instigatorEntityId;
    }
}
