/*
 * Action requesting an upgrade of a consumable, named by its template id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class UpgradeConsumableActionComponent : Entitas.IComponent
    {
        public TemplateId templateId;
    }
}
