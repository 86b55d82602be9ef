/*
 * Core component holding a single float drag value for an entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class DragComponent : IComponent
    {
        public float value;
    }
}
