/*
 * Unique Core component with no fields, so it acts as a flag with a state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class PlayerCurrenciesComponent : IComponent 
    {
    
    }
}
