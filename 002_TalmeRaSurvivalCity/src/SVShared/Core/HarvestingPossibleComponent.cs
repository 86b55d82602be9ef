/*
 * Field-less Core flag whose presence alone marks harvesting as possible.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class HarvestingPossibleComponent : IComponent
    {
    }
}
