/*
 * Listener for shot-fired entries: add and remove callbacks both receive the core entity id and
 * the ShotFiredComponent itself.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShotFiredGroupEventListener
    {
        void ShotFiredAdded(CoreEntityId entityId, ShotFiredComponent component);
        void ShotFiredRemoved(CoreEntityId entityId, ShotFiredComponent component);
    }
}
