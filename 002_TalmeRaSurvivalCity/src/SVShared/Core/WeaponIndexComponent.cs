using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Unique integer on the Core context, held by at most one entity.
    /// </summary>
    [Core][Unique]
    public class WeaponIndexComponent : IComponent
    {
        public int value;
    }
}
