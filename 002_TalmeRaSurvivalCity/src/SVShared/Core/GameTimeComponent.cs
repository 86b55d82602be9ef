/*
 * Unique Core component holding the single GameTime value, with a state listener generated.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class GameTimeComponent : IComponent
    {
        public GameTime value;
    }
}
