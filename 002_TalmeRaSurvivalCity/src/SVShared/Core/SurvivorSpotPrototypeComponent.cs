/*
 * Core-context component holding survivor-spot view parameters. These are a range multiplier, a
 * view direction and a view angle as floats, plus a Vector2 view offset, with no units stated.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class  SurvivorSpotPrototypeComponent : Entitas.IComponent
    {
        public  float rangeMultiplier;
        public  float viewDirection;
        public  float viewAngle;
        public  Vector2 viewOffset;
    }
}
