using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Marks a unit that should not take any damage. Will still work for the upgrade system to add experience.
    /// </summary>
    [Core]
    public class InvulnerableComponent : IComponent
    {
    }
}
