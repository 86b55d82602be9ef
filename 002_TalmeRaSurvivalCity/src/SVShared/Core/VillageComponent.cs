/*
 * Unique Core component pairing a village id with its owner's player id, with state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][Unique][GenerateStateListener]
    public class VillageComponent : IComponent
    {

        public VillageId villageId;

        public PlayerId ownerPlayerId;
    }
}
