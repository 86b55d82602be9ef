/*
 * Points at a target CoreEntityId; the PrimaryEntityIndex allows only one such entity per target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class WalkSpeedStatComponent : IComponent
    {
        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}
