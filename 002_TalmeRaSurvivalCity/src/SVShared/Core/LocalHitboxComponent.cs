/*
 * Core component storing a local hitbox Shape2D, with no generated listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class LocalHitboxComponent : IComponent
    {
        public Shape2D shape;
    }
}
