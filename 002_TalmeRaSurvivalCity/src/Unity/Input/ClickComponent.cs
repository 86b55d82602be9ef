/*
 * Records a click's finger id and position; unlike the screen touch component, the finger id here
 * is not indexed.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class ClickComponent : IComponent
    {
        public int fingerId;
        public Vector2 position;
    }
}
