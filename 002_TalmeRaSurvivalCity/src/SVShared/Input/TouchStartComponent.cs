/*
 * Records the screen position and the time at which a touch began, as an input-context component.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Input
{
    [Input]
    public class TouchStartComponent : IComponent
    {
        public Vector2 screenPosition;
        public float time;
    }
}
