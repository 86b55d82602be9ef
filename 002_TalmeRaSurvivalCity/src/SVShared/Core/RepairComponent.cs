/*
 * Field-less Core flag with a generated state listener; its presence alone marks repair.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class RepairComponent : IComponent
    {
    }
}
