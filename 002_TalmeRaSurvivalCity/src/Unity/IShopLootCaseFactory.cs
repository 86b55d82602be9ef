/*
 * Builds a shop loot case UIEntity for a template, with a dependency entity and an int sort order.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IShopLootCaseFactory
    {
        UIEntity Create(UIContext uiContext, MetaContext metaContext, TemplateId templateId, UIEntityId dependency, int order);
    }
}
