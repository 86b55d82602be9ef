/*
 * Unique Core flag with a state listener, held by at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class FreezeTimeComponent : IComponent
    {

    }
}
