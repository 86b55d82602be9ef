/*
 * Empty Meta marker, one of several notification trigger flags.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class LocalNotificationTriggerConstructionStartComponent: IComponent 
    {
    }
}
