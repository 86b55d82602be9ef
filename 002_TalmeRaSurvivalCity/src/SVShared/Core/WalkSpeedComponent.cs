/*
 * Core component holding a float walk speed, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class WalkSpeedComponent : IComponent
    {
        public float value;
    }
}
