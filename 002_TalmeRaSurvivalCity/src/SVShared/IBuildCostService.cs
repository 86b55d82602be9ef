/*
 * Cost lookups per building template from the meta context. Costs are given for building or for
 * ruins. Each has one variant that takes a survivor entity and one without.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildCostService
    {
        Costs GetCostsForBuildingAndSurvivor(MetaContext metaContext, TemplateId buildingTemplateId, CoreEntity survivorEntity);
        
        Costs GetCostsForRuinAndSurvivor(MetaContext metaContext, TemplateId buildingTemplateId, CoreEntity survivorEntity);
        
        Costs GetCostsForRuinWithoutSurvivor(MetaContext metaContext, TemplateId buildingTemplateId);
        
        Costs GetCostsForBuildingWithoutSurvivor(MetaContext metaContext, TemplateId buildingTemplateId);
    }
}
