/*
 * Field-less Core flag with a generated state listener; only its presence carries meaning.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class HiddenComponent : IComponent
    {
    }
}
