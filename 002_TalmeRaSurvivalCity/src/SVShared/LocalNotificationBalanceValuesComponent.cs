/*
 * Meta component keyed by template id; the primary index keeps one values record per id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class LocalNotificationBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId id;
        public LocalNotificationBalanceValues values;
    }
}
