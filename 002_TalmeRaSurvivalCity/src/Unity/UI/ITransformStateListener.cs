/*
 * Declares two callbacks: one receives the new Transform2D value, the other takes nothing on
 * removal.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ITransformStateListener
    {
        void TransformChanged(Transform2D newValue);
        void TransformRemoved();
    }
}
