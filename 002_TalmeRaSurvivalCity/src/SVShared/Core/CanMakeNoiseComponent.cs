using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Units that have this component are capable of making noise. 
    /// </summary>
    [Core]
    public class CanMakeNoiseComponent : IComponent
    {
    }
}
