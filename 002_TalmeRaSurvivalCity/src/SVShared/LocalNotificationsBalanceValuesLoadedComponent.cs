/*
 * Empty Unique Meta flag, so at most one entity holds it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta, Unique]
    public class LocalNotificationsBalanceValuesLoadedComponent : IComponent
    {
    }
}
