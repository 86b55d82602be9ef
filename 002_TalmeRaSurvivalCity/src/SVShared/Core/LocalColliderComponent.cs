/*
 * Core component storing a local collider Shape2D, with no generated listeners.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class LocalColliderComponent : IComponent
    {
        public Shape2D shape;
    }
}
