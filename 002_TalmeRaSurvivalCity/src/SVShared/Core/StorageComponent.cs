/*
 * Stores one ResourceConfig value on a Core entity, with no listener attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class StorageComponent : IComponent
    {
        public ResourceConfig value;
    }
}
