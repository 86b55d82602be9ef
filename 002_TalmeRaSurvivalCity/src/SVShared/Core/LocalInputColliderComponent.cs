/*
 * Holds a local Shape2D and a float tolerance, the same fields as InputColliderComponent.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class LocalInputColliderComponent : IComponent
    {
        public Shape2D inputShape;
        public float tolerance;
    }
}
