/*
 * Field-less Core flag whose presence alone marks an entity's target as locked.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core] 
    public class TargetLockedComponent : IComponent
    {
    }
}
