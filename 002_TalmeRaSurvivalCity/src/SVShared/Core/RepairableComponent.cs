/*
 * Field-less Core flag with a generated state listener; its presence marks an entity as
 * repairable.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class RepairableComponent : IComponent
    {
    }
}
