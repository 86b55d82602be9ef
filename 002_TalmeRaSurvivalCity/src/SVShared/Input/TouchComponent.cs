/*
 * Tracks one active touch per finger, with its screen position and time.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Input
{
    [Input]
    public class TouchComponent : IComponent
    {
        /// <summary>
        /// Finger id is a primary index, so each id may sit on only one touch entity at a time and
        /// the entity can be looked up by it.
        /// </summary>
        [PrimaryEntityIndex]
        public int fingerId;
        public Vector2 screenPosition;
        public float time;
    }
}
