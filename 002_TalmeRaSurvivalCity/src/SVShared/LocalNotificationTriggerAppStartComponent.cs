/*
 * Empty Meta marker that generated code exposes as a boolean flag.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class LocalNotificationTriggerAppStartComponent: IComponent 
    {
    }
}
