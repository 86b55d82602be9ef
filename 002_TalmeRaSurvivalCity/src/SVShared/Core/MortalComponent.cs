using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This unit/building can die
    /// </summary>
    [Core]
    public class MortalComponent : IComponent
    {
    }
}
