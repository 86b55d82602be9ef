using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Optional marker component: Entities that have this can be selected during the day.
    /// </summary>
    [Core]
    public class SelectableAtDayComponent : IComponent
    {
    }
}
