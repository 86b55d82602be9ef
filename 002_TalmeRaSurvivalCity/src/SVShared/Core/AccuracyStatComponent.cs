/*
 * Core component keyed by target id; the primary index allows one entity per target.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class AccuracyStatComponent: IComponent
    {

        [PrimaryEntityIndex]
        public CoreEntityId target;
    }
}
