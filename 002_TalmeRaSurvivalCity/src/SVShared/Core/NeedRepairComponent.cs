/*
 * Field-less Core flag whose presence alone marks an entity as needing repair.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class NeedRepairComponent : IComponent
    {
    }
}
