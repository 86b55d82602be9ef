/*
 * Creates spawn nodes around a light field entity and answers spawn positions by angle. NodeCount
 * is settable and AngleBetween is read-only.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISpawnNodeService
    {
        int NodeCount { get; set; }
        float AngleBetween { get; }
        void CreateNodes(CoreContext coreContext, CoreEntityId lightFieldEntityId);
        Vector2 GetSpawnPositionForAngle(CoreContext coreContext, float angle);
        /// <summary>
        /// Marks unit spawn positions using the light field, a source point, a hit point, the
        /// current angle and the spawn node index.
        /// </summary>
        void MarkUnitSpawnPositions(CoreContext coreContext, ILightField lightField, Vector2 source, Vector2 hitPoint, float currentAngle, int currentSpawnNodeIndex);
    }
}
