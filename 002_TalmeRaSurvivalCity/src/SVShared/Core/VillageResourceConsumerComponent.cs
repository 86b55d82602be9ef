/*
 * Field-less Core flag with a generated state listener; its presence marks an entity as a village
 * resource consumer.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class VillageResourceConsumerComponent : IComponent
    {
    }
}
