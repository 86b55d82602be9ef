using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This component will be added and removed on the <see cref="ResourceToGatherComponent"/>
    /// depending on if the village has enough resources for it to be fulfilled.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class GatherableRequirementFulfilledComponent : IComponent
    {
    }
}
