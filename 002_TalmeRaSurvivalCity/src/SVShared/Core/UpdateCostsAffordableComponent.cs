/*
 * Unique Core flag without listeners, held by at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    public class UpdateCostsAffordableComponent : IComponent
    {
        
    }
}
