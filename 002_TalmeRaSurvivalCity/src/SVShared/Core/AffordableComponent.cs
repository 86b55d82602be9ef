/*
 * Field-less Core flag; its presence alone carries meaning, and a state listener is requested.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class AffordableComponent : IComponent
    {
        
    }
}
