/*
 * Unique field-less Core flag for a destroyed main building, with a generated group event
 * listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateGroupEventListener]
    public class MainBuildingDestroyedComponent : IComponent
    {
    }
}
