using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Entities that can be rotated will receive this component.
    /// This component can be used to access current rotation in
    /// its state.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class RotatedComponent : IComponent
    {
    }
}
