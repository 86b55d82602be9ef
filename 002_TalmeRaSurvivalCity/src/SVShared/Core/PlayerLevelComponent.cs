/*
 * Unique Core component holding one integer player level, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class PlayerLevelComponent : IComponent
    {
        public int value;
    }
}
