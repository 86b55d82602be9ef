/*
 * Links a Core entity to another entity's id; the non-primary index lets many entities share it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DependencyOnWaveComponent: IComponent
    {

        [EntityIndex]
        public CoreEntityId value;
    }
}
