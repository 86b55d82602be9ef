using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Units that have this component are able to receive noise made in their vicinity
    /// </summary>
    [Core]
    public class CanHearNoiseComponent : IComponent
    {
    }
}
